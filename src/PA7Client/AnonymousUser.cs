namespace BrareTra.RALNOTEC.Models
{
    public class AnonymousUser
    {
        public static int Id { get; }
        public static string Name { get; }
        public static string UniqueKey { get; }
    }
}
