/*
 * An HP embedded profile that adds nothing to EmbeddedProfile.
 */
namespace BrareTra.RALNOTEC.Embedded
{
    public class HPEmbeddedProfile : EmbeddedProfile
    {
        public HPEmbeddedProfile() { }
    }
}
