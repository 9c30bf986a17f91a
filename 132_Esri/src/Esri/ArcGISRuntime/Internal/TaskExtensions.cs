/*
 * Builds tasks that are already finished: faulted tasks that carry a given exception, and a
 * completed task, made through TaskCompletionSource or Task.FromResult.
 */
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Internal
{
    internal static class TaskExtensions
    {
        internal static Task FromException(System.Exception ex)
        {
            var tcs = new TaskCompletionSource<bool>();
            tcs.SetException(ex);
            return tcs.Task;
        }

        internal static Task CompletedTask
        {
            // Each read allocates a new finished Task<bool>.
            get { return Task.FromResult(true); }
        }

        internal static Task<TResult> FromException<TResult>(System.Exception ex)
        {
            var tcs = new TaskCompletionSource<TResult>();
            tcs.SetException(ex);
            return tcs.Task;
        }
    }
}
