namespace BrareTra.RALNOTEC.ClientServices
{
    public class UserSession
    {
        public User User { get; set; }
        public UserInfo ExtendedInfo { get; set; }
    }
}
