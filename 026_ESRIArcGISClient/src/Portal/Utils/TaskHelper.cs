/*
 * Extension helpers that chain continuations onto tasks and control how their failures surface.
 * Finalize and the generic FinalizeError both go through FinalizeNewResult. The non-generic
 * FinalizeError repeats the same checks for tasks that have no result. ContinueIfCompleted starts
 * a follow-up only after a successful task, and FromError builds an already faulted task.
 */
using System;
using System.Threading.Tasks;

namespace ESRI.ArcGIS.Client.Portal.Utils
{
    internal static class TaskHelper
    {
        public static Task<T> Finalize<T>(this Task<T> task, Func<T, T> func)
        {
            return FinalizeNewResult(task, func);
        }

        public static Task<TNewResult> FinalizeNewResult<T, TNewResult>(this Task<T> task, Func<T, TNewResult> func)
        {
            // Rethrowing the first inner exception of the flattened aggregate leaves the new task
            // holding the original error once, not an aggregate nested in an aggregate. func only
            // sees a result after both checks pass, and ExecuteSynchronously lets this run inline
            // on the completing thread.
            return task.ContinueWith(t =>
            {
                if (t.Exception != null)
                {
                    throw t.Exception.Flatten().InnerException;
                }

                if (t.IsCanceled)
                {
                    throw new TaskCanceledException();
                }

                return func(t.Result);
            }, TaskContinuationOptions.ExecuteSynchronously);
        }

        public static Task<T> FinalizeError<T>(this Task<T> task)
        {
            return task.Finalize(t => t);
        }

        public static Task FinalizeError(this Task task)
        {
            return task.ContinueWith(t =>
            {
                if (t.Exception != null)
                {
                    throw t.Exception.Flatten().InnerException;
                }

                if (t.IsCanceled)
                {
                    throw new TaskCanceledException();
                }
            }, TaskContinuationOptions.ExecuteSynchronously);
        }

        public static Task<TNewResult> ContinueIfCompleted<T, TNewResult>(this Task<T> task, Func<Task<T>, Task<TNewResult>> continuationFunction)
        {
            return task.ContinueWith(t =>
            {
                // Wait on a faulted or canceled task throws, so the continuation function runs
                // only for a task that ran to completion. Unwrap then collapses the nested task
                // into one.
                if (t.Status != TaskStatus.RanToCompletion)
                {
                    t.Wait();
                }
                return continuationFunction(t);
            }).Unwrap();
        }

        public static Task<TResult> FromError<TResult>(Exception exception)
        {
            var tcs = new TaskCompletionSource<TResult>();
            tcs.SetException(exception);

            return tcs.Task;
        }
    }
}
