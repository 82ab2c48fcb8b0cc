/*
 * Adds no members; EmbeddedProfile.Create instantiates it for ObrefenEmbedded copiers.
 */
namespace BrareTra.RALNOTEC.Embedded
{
    public class ObrefenEmbeddedProfile : EmbeddedProfile
    {
    }
}
