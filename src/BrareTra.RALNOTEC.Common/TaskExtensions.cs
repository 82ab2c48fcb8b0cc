/*
 * Blocks until a task or a group of tasks ends, treating cancellation as normal completion while
 * letting other failures propagate.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrareTra.RALNOTEC.Common
{
    internal static class TaskExtensions
    {
        public static void WaitNoCancelError(this Task task)
        {
            try
            {
                task.Wait();
            }
            catch (TaskCanceledException)
            {
            }
            catch (AggregateException aex)
            {
                // Handle swallows the exception only if every inner exception is a
                // TaskCanceledException; otherwise it rethrows the remaining ones as a new
                // AggregateException.
                aex.Handle(ex => ex is TaskCanceledException);
            }
        }

        public static void WaitAllNoCancelError(this IEnumerable<Task> taskList)
        {
            try
            {
                // Waiting on one combined task gives a single AggregateException to filter below.
                Task.WhenAll(taskList).Wait();
            }
            catch (TaskCanceledException)
            {
            }
            catch (AggregateException aex)
            {
                aex.Handle(ex => ex is TaskCanceledException);
            }
        }
    }
}
