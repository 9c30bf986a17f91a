/*
 * Task helpers built on TaskCompletionSource: a timer-based delay, sequential runners that start
 * each queued task factory only after the previous task finishes, and helpers that copy a finished
 * task's outcome into a completion source. The sequential runners dequeue from the caller's queue,
 * so the queue empties as they go. Each step's continuation recurses into the private overload
 * with the same completion source. The completion helpers use TrySet calls, so a source that is
 * already completed is left unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Timers;

namespace ESRI.ArcGIS.Client.Utils
{
    /// <summary>
    /// Extensions for working with Tasks.
    /// </summary>
    internal static class TaskEx
    {
        /// <summary>
        /// Return a task that completes after specified delay.
        /// </summary>
        /// <remarks>The task is completed on an arbitray thread.</remarks>
        internal static Task Delay(TimeSpan delay)
        {
            // The source's Task<bool> is returned as a plain Task, so callers never see its true
            // result.
            var tcs = new TaskCompletionSource<bool>();

            // AutoReset false makes the timer fire once; Timer requires a positive interval, so a
            // zero or negative delay throws here.
            var timer = new Timer
                            {
                                Interval = delay.TotalMilliseconds,
                                AutoReset = false
                            };
            // Elapsed runs on a thread-pool thread, which is where the returned task completes.
            timer.Elapsed += (o, e) => tcs.TrySetResult(true);
            timer.Start();

            return tcs.Task;
        }

        /// <summary>
        /// Returns a task that completes if all the specified tasks complete
        /// sequentially without errors. If any of the tasks fail the returned task fails.
        /// </summary>
        internal static Task RunSequentially(this Queue<Func<Task>> taskQueue)
        {
            var tcs = new TaskCompletionSource<bool>();
            // The helper returns the same tcs.Task that it completes.
            RunSequentially(taskQueue, tcs).ContinueWith(t =>
                                                             {
                                                                 if (t.IsFaulted)
                                                                 {
                                                                     tcs.TrySetExceptionFromTask(t,
                                                                                                 "Failed to run task sequence");
                                                                 }
                                                                 else
                                                                 {
                                                                     tcs.TrySetResult(true);
                                                                 }
                                                             });
            return tcs.Task;
        }

        /// <summary>
        /// Each call starts one dequeued factory, and on success its continuation calls this method
        /// again for the next one. Example: a queue of A, B, C runs A, then B after A succeeds,
        /// then C; when C succeeds the queue is empty and the source gets true.
        /// </summary>
        private static Task RunSequentially(this Queue<Func<Task>> taskQueue, TaskCompletionSource<bool> tcs)
        {
            if (taskQueue.Count > 0)
            {
                // An exception thrown by the factory itself, rather than through its task,
                // propagates to whoever made this call: the public overload's caller for the first
                // item, and the catch below for later ones.
                taskQueue.Dequeue().Invoke()
                    .ContinueWith(t =>
                                      {
                                          // Only a fault stops the sequence here; a canceled task
                                          // takes the else branch, and the next factory runs.
                                          if (t.IsFaulted)
                                          {
                                              tcs.TrySetExceptionFromTask(t, "Failed to run task sequence");
                                          }
                                          else
                                          {
                                              try
                                              {
                                                  RunSequentially(taskQueue, tcs);
                                              }
                                              catch (Exception ex)
                                              {
                                                  tcs.TrySetException(ex);
                                              }
                                          }
                                      });
            }
            else
            {
                // An empty queue completes immediately with true.
                tcs.TrySetResult(true);
            }
            return tcs.Task;
        }

        /// <summary>
        /// Returns a task that contains the results of all specified tasks if they complete
        /// sequentially without errors. The results list is in the same order as the original task sequence.
        /// If any of the tasks fail the returned task fails.
        /// </summary>
        internal static Task<List<T>> RunSequentially<T>(this Queue<Func<Task<T>>> taskQueue)
        {
            var tcs = new TaskCompletionSource<List<T>>();
            var results = new List<T>();
            // The helper fills results in dequeue order, and the list becomes the task's value.
            RunSequentially(taskQueue, tcs, results).ContinueWith(t =>
                                                                      {
                                                                          if (t.IsFaulted)
                                                                          {
                                                                              tcs.TrySetExceptionFromTask(t,
                                                                                                          "Failed to run task sequence");
                                                                          }
                                                                          else
                                                                          {
                                                                              tcs.TrySetResult(t.Result);
                                                                          }
                                                                      });
            return tcs.Task;
        }

        private static Task<List<T>> RunSequentially<T>(this Queue<Func<Task<T>>> taskQueue,
                                                        TaskCompletionSource<List<T>> tcs, List<T> results)
        {
            if (taskQueue.Count > 0)
            {
                taskQueue.Dequeue().Invoke()
                    .ContinueWith(t =>
                                      {
                                          // Cancellation also ends this sequence;
                                          // TrySetExceptionFromTask then uses the fallback
                                          // message, since a canceled task has no Exception.
                                          if (t.IsFaulted || t.IsCanceled)
                                          {
                                              tcs.TrySetExceptionFromTask(t, "Failed to run task sequence");
                                          }
                                          else
                                          {
                                              // Added before the next factory starts, which keeps
                                              // results in queue order. Example: factories
                                              // returning 1, 2, 3 give [1, 2, 3]; if the second
                                              // faults, the third is never invoked.
                                              results.Add(t.Result);
                                              try
                                              {
                                                  RunSequentially(taskQueue, tcs, results);
                                              }
                                              catch (Exception ex)
                                              {
                                                  tcs.TrySetException(ex);
                                              }
                                          }
                                      });
            }
            else
            {
                // Reached for a queue that starts empty, giving an empty list, or after the last
                // step succeeds.
                tcs.TrySetResult(results);
            }
            return tcs.Task;
        }

        /// <summary>
        /// Copies a finished task's outcome into the source: a fault goes through
        /// TrySetExceptionFromTask, and anything else passes on its Result.
        /// </summary>
        internal static void TrySetResultOrException<T>(this Task<T> t, TaskCompletionSource<T> tcs,
                                                        string fallbackErrorMessage)
        {
            if (t.IsFaulted)
            {
                tcs.TrySetExceptionFromTask(t, fallbackErrorMessage);
            }
            else
            {
                tcs.TrySetResult(t.Result);
            }
        }

        /// <summary>
        /// Non-generic form, which reports success as true.
        /// </summary>
        internal static void TrySetResultOrException(this Task t, TaskCompletionSource<bool> tcs,
                                                     string fallbackErrorMessage)
        {
            if (t.IsFaulted)
            {
                tcs.TrySetExceptionFromTask(t, fallbackErrorMessage);
            }
            else
            {
                tcs.TrySetResult(true);
            }
        }

        /// <summary>
        /// task.Exception is the task's AggregateException when faulted and null otherwise, so a
        /// non-faulted task, such as a canceled one, gets a new Exception carrying fallbackMessage.
        /// </summary>
        internal static void TrySetExceptionFromTask<T>(this TaskCompletionSource<T> tcs, Task task,
                                                        string fallbackMessage)
        {
            // Note: this exception is never thrown, but is a way to convert task exceptions into continuation exceptions
            var exception = task.Exception ?? new Exception(fallbackMessage);
            tcs.TrySetException(exception);
        }
    }
}
