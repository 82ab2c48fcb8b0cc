/*
 * A Kyocera embedded profile that adds nothing to EmbeddedProfile.
 */
namespace BrareTra.RALNOTEC.Embedded
{
    public class KyoceraEmbeddedProfile : EmbeddedProfile
    {
        public KyoceraEmbeddedProfile() { }
    }
}
