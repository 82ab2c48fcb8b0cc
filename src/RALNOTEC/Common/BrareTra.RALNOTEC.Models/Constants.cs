namespace BrareTra.RALNOTEC.Models
{
    public static class Constants
    {
        public static int AnonymousUserId { get => default; }

        public static int AllUsersGroup { get => default; }

        public static int AllPrintersGroup { get => default; }
    }
}
