using System.Collections.Generic;

namespace BrareTra.RALNOTEC.Models
{
    public static class PATaskStateExtensions
    {
        public static bool CanTransitionTo(this PATaskState fromState, PATaskState toState)
        {
            return true;
        }

        public static bool IsCompletionState(this PATaskState state)
        {
            return true;
        }

        public static bool IsRunningState(this PATaskState state)
        {
            return true;
        }

        public static List<PATaskState> RunningStates { get => default; }

        public static List<PATaskState> CompletionStates { get => default; }

        public static List<PATaskState> IncompleteStates { get => default; }
    }
}
