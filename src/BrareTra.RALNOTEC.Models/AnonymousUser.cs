/*
 * Fixed static values for the id, display name and unique key that stand for an anonymous user.
 */
namespace BrareTra.RALNOTEC.Models
{
    public class AnonymousUser
    {
        public static int Id { get; } = Constants.AnonymousUserId;
        public static string Name { get; } = "Anonymous User";
        public static string UniqueKey { get; } = "ANONYMOUS";
    }
}
