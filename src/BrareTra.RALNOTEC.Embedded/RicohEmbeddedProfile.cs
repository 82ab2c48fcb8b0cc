/*
 * A Ricoh embedded profile that adds nothing to EmbeddedProfile.
 */
namespace BrareTra.RALNOTEC.Embedded
{
    public class RicohEmbeddedProfile : EmbeddedProfile
    {
        public RicohEmbeddedProfile() { }
    }
}
