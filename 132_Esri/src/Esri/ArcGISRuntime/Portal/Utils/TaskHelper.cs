using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Portal.Utils
{
    /// <summary>
    /// Helper methods for dealing with Tasks &amp; TPL
    /// </summary>
    internal static class TaskHelper
    {
        /// <summary>
        /// Runs op after the task finishes
        /// </summary>
        /// <param name="task">Task</param>
        /// <param name="func">Function applied to the task's result</param>
        /// <returns>Task holding the result returned by func</returns>
        public static Task<T> Finalize<T>(this Task<T> task, System.Func<T, T> func)
        {
            return task.FinalizeNewResult(func);
        }

        /// <summary>
        /// Runs op after the task finishes
        /// </summary>
        public static async Task<TNewResult> FinalizeNewResult<T, TNewResult>(this Task<T> task,
            System.Func<T, TNewResult> func)
        {
            return func(await task.ConfigureAwait(false));
        }

        /// <summary>
        /// Passes the result of the task through unchanged once it completes;
        /// a fault or cancellation of the source task is propagated.
        /// </summary>
        /// <param name="task">Task to wait for</param>
        /// <returns>Task containing only the original result</returns>
        public static Task<T> FinalizeError<T>(this Task<T> task)
        {
            // Identity transform; awaiting the source rethrows its fault or cancellation.
            return task.Finalize(t => t);
        }

        /// <summary>
        /// Invokes the provided continuation function only if the input task has either run to completion
        /// or is faulted.
        /// </summary>
        /// <typeparam name="T">Generic type param of the operation to copmlete</typeparam>
        /// <typeparam name="TNewResult">Generic type param of the result when the task completes</typeparam>
        /// <param name="task">The task being waited upon</param>
        /// <param name="continuationFunction">The function to be invoked when the task completes</param>
        /// <returns>A task which is the result of continuation across the two with various handling of state.</returns>
        public static Task<TNewResult> ContinueIfCompleted<T, TNewResult>(this Task<T> task,
            System.Func<Task<T>, Task<TNewResult>> continuationFunction)
        {
            // No cancellation token or scheduler is passed, so the continuation uses the current
            // scheduler; Unwrap flattens the nested task the continuation returns.
            return task.ContinueWith(t =>
            {
                // A faulted or canceled source is waited on so its exception is rethrown here,
                // faulting the returned task; the continuation then runs only on success, despite
                // the summary.
                if (t.Status != TaskStatus.RanToCompletion)
                    t.Wait();
                return continuationFunction(t);
            }).Unwrap();
        }

        public static Task<TResult> FromError<TResult>(System.Exception exception)
        {
            var tcs = new TaskCompletionSource<TResult>();
            // The returned task is already faulted, so awaiting it throws this exception.
            tcs.SetException(exception);
            return tcs.Task;
        }

        /// <summary>
        /// Callers sharing the same field and locker join one running operation rather than
        /// starting another.
        /// </summary>
        public static Task CreateOrJoinTask(ref Task taskField, object locker, System.Func<Task> factory)
        {
            lock (locker)
            {
                // A completed task, including a faulted or canceled one, is replaced, so a later
                // call retries instead of reusing a stale result.
                if (taskField == null || taskField.IsCompleted)
                {
                    // The factory runs while the lock is held, so it should return quickly and not
                    // take the same lock.
                    taskField = factory();
                }
                return taskField;
            }
        }
    }
}
