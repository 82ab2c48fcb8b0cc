/*
 * Shared fixed ids: -1 marks an anonymous user, and 1 is the all-users and all-printers group.
 */
namespace BrareTra.RALNOTEC.Models
{
    public static class Constants
    {
        public static int AnonymousUserId { get => -1; }

        public static int AllUsersGroup { get => 1; }

        public static int AllPrintersGroup { get => 1; }
    }
}
