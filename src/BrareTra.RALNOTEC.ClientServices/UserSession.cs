/*
 * Holds a user, that user's information and an authentication token together.
 */
namespace BrareTra.RALNOTEC.ClientServices
{
    public class UserSession
    {
        public User User { get; set; }
        public UserInfo UserInformation { get; set; }
        public string OneSpanAuthenticationToken { get; set; }
    }
}
