/*
 * Adapts a WinRT asynchronous operation, reached only through reflection, into a .NET Task. The
 * constructor closes the IAsyncOperation generic over the given result type and binds
 * CompletionHandler as the operation's Completed delegate. Callers then await Task, which the
 * handler completes as canceled, as faulted, or with the value returned by GetResults.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Threading.Tasks;

namespace Windows.Devices.Geolocation
{
    internal sealed class AsyncOperation
    {
        private readonly TaskCompletionSource<object> tcs;
        private readonly object instance;
        internal static Type BaseWinRTType { [return: NotNull] get; } = Type.GetType("Windows.Foundation.IAsyncOperation`1, Windows, ContentType=WindowsRuntime");

        private Type WinRTType { get; }
        public AsyncOperation(Type type, object instance)
        {
            // The completion source is created before the handler is attached, so the handler
            // always has a task to complete.
            this.tcs = new TaskCompletionSource<object>();
            this.instance = instance;

            MethodInfo handlerMethod = typeof(AsyncOperation).GetMethod("CompletionHandler", BindingFlags.Instance | BindingFlags.NonPublic);
            // Closes the open generic over the result type, so a type T gives IAsyncOperation<T>.
            // The handler reuses this closed type to find ErrorCode and GetResults.
            WinRTType = BaseWinRTType.MakeGenericType(new Type[] { type });
            PropertyInfo prop = WinRTType.GetProperty("Completed");
            Delegate del = Delegate.CreateDelegate(prop?.PropertyType ?? throw new AccessViolationException(), this, handlerMethod ?? throw new AccessViolationException());
            prop.SetValue(instance, del);
        }

        public Task<object> Task => tcs.Task;

        private enum AsyncStatus : int
        {
            Started = 0, Completed = 1, Canceled = 2, Error = 3
        }

        /// <summary>
        /// Uses the TrySet calls, so a second completion report leaves the task as it is rather
        /// than throwing.
        /// </summary>
        private void CompletionHandler(object asyncInfo, AsyncStatus asyncStatus)
        {
            if (asyncStatus == AsyncStatus.Canceled)
            {
                tcs.TrySetCanceled();
                return;
            }
            if (asyncStatus == AsyncStatus.Error)
            {
                PropertyInfo errorProp = WinRTType.GetProperty("ErrorCode") ?? Array.Find(WinRTType.GetInterfaces(), i => i.GetProperty("ErrorCode") != null)?.GetProperty("ErrorCode");
                tcs.TrySetException(errorProp?.GetValue(this.instance) as Exception ?? new AccessViolationException());
                return;
            }

            var resultMethod = WinRTType.GetMethod("GetResults");
            tcs.TrySetResult(resultMethod?.Invoke(instance, null) ?? throw new AccessViolationException());
        }
    }
}
