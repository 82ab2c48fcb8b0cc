/*
 * Defines the task life cycle: which state changes are allowed, and which states count as running,
 * finished or still open. CanTransitionTo holds the rules and uses the completion list. The state
 * lists are rebuilt on each get, so a caller may change the list it receives without affecting
 * others.
 */
using System.Collections.Generic;

namespace BrareTra.RALNOTEC.Models
{
    public static class PATaskStateExtensions
    {
        public static bool CanTransitionTo(this PATaskState fromState, PATaskState toState)
        {
            switch (fromState)
            {
                case PATaskState.WaitingToRun:
                    return toState == PATaskState.Running || toState == PATaskState.Cancelled || toState == PATaskState.Deleted;
                case PATaskState.Running:
                    // A running task cannot become Cancelled or Deleted directly; cancelling has
                    // to pass through CancelPending.
                    return toState == PATaskState.CancelPending || (toState.IsCompletionState() && toState != PATaskState.Cancelled && toState != PATaskState.Deleted);
                case PATaskState.CancelPending:
                case PATaskState.Cancelling:
                    // Only CancelPending may move to Cancelling, and both may end in any
                    // completion state except Deleted, including Cancelled.
                    return (toState == PATaskState.Cancelling && fromState == PATaskState.CancelPending) || (toState.IsCompletionState() && toState != PATaskState.Deleted);
                case PATaskState.Deleted:
                    // Deleted is final, so no move out of it is allowed.
                    return false;
                default:
                    // Finished states, and any state not listed above, may only be queued again or
                    // deleted.
                    return toState == PATaskState.WaitingToRun || toState == PATaskState.Deleted;
            }
        }

        public static bool IsCompletionState(this PATaskState state)
        {
            return CompletionStates.Contains(state);
        }

        public static bool IsRunningState(this PATaskState state)
        {
            return RunningStates.Contains(state);
        }

        public static List<PATaskState> RunningStates { get => new List<PATaskState> { PATaskState.Running, PATaskState.CancelPending, PATaskState.Cancelling }; }

        public static List<PATaskState> CompletionStates { get => new List<PATaskState> { PATaskState.Cancelled, PATaskState.Successful, PATaskState.SuccessfulWithErrors, PATaskState.Unsuccessful, PATaskState.Deleted }; }

        public static List<PATaskState> IncompleteStates { get => new List<PATaskState> { PATaskState.WaitingToRun, PATaskState.Running, PATaskState.CancelPending, PATaskState.Cancelling }; }
    }
}
