using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// Turns a native task into a .NET task: it completes when the native task reports completion,
    /// with the native result element, the native error as an exception, or as cancelled.
    /// </summary>
    /// <remarks>
    /// Written from its callers, which await <c>coreTask.AsTask()</c> for the result element or
    /// return it as the Task, Task&lt;string&gt; or Task&lt;Stream&gt; of their own API.
    /// </remarks>
    internal static class CoreTaskExtensions
    {
        /// <summary>
        /// As <see cref="AsTask(CoreTask?)"/>, with the result element turned into a T: a plain value
        /// (number, text, date, GUID, ...), a wrapper made by T's CreateFromCore from the element's
        /// native object, or a list of those from an array element.
        /// </summary>
        internal static Task<T> AsTask<T>(this CoreTask? coreTask, System.Threading.CancellationToken cancellationToken = default)
        {
            Task<CoreElement?> task = cancellationToken.CanBeCanceled ? coreTask.AsTask(cancellationToken) : coreTask.AsTask();
            return task.ContinueWith(t => (T)ElementConversion.Convert(t.GetAwaiter().GetResult(), typeof(T))!, TaskScheduler.Default);
        }

        /// <summary>
        /// As <see cref="AsTask(CoreTask?)"/>; cancelling the token cancels the native task.
        /// </summary>
        internal static CoreTaskAwaitable AsTask(this CoreTask? coreTask, System.Threading.CancellationToken cancellationToken)
        {
            var awaitable = coreTask.AsTask();
            if (coreTask != null && cancellationToken.CanBeCanceled)
            {
                var registration = cancellationToken.Register(() => coreTask.Cancel());
                ((Task)awaitable).ContinueWith(_ => registration.Dispose(), TaskScheduler.Default);
            }
            return awaitable;
        }

        internal static CoreTaskAwaitable AsTask(this CoreTask? coreTask)
        {
            if (coreTask == null)
            {
                return new CoreTaskAwaitable(Task.FromResult<CoreElement?>(null));
            }

            var completion = new TaskCompletionSource<CoreElement?>(TaskCreationOptions.RunContinuationsAsynchronously);
            void Complete()
            {
                try
                {
                    if (coreTask.IsCanceled())
                    {
                        completion.TrySetCanceled();
                        return;
                    }

                    var error = coreTask.GetError();
                    if (error != null)
                    {
                        completion.TrySetException(ArcGISException.CreateFromCore(error));
                        return;
                    }

                    completion.TrySetResult(coreTask.Get());
                }
                catch (Exception ex)
                {
                    completion.TrySetException(ex);
                }
            }

            // A task already done when subscribing is completed at once by the Completed event.
            coreTask.Completed += (s, e) => Complete();
            return new CoreTaskAwaitable(completion.Task);
        }
    }

    /// <summary>
    /// The .NET side of a native task: awaitable for its result element, and usable as the task
    /// types the API returns.
    /// </summary>
    internal readonly struct CoreTaskAwaitable
    {
        private readonly Task<CoreElement?> _task;

        internal CoreTaskAwaitable(Task<CoreElement?> task)
        {
            _task = task;
        }

        public TaskAwaiter<CoreElement?> GetAwaiter() => _task.GetAwaiter();

        public ConfiguredTaskAwaitable<CoreElement?> ConfigureAwait(bool continueOnCapturedContext) => _task.ConfigureAwait(continueOnCapturedContext);

        public static implicit operator Task(CoreTaskAwaitable awaitable) => awaitable._task;

        public static implicit operator Task<CoreElement?>(CoreTaskAwaitable awaitable) => awaitable._task;

        public static implicit operator Task<string>(CoreTaskAwaitable awaitable) =>
            awaitable._task.ContinueWith(t => t.GetAwaiter().GetResult()?.GetValueAsString() ?? string.Empty, TaskScheduler.Default);

        // A task whose result is an array of elements gives the list of their wrappers.
        private Task<IEnumerable<T>> ToList<T>(Func<CoreElement, T> create) =>
            _task.ContinueWith(t => (IEnumerable<T>)(t.GetAwaiter().GetResult()?.GetValueAsArray().AsReadOnlyList(create) ?? Array.Empty<T>()), TaskScheduler.Default);

        public static implicit operator Task<IEnumerable<Data.ArcGISFeature>>(CoreTaskAwaitable awaitable) =>
            awaitable.ToList(e => Data.ArcGISFeature.CreateFromCore(e.GetValueAsArcGISFeature())!);

        public static implicit operator Task<IEnumerable<UtilityNetworks.UtilityAssociation>>(CoreTaskAwaitable awaitable) =>
            awaitable.ToList(e => UtilityNetworks.UtilityAssociation.CreateFromCore(e.GetValueAsUtilityAssociation())!);

        public static implicit operator Task<IEnumerable<UtilityNetworks.UtilityNamedTraceConfiguration>>(CoreTaskAwaitable awaitable) =>
            awaitable.ToList(e => UtilityNetworks.UtilityNamedTraceConfiguration.CreateFromCore(e.GetValueAsUtilityNamedTraceConfiguration())!);

        public static implicit operator Task<IEnumerable<UtilityNetworks.UtilityTraceResult>>(CoreTaskAwaitable awaitable) =>
            awaitable.ToList(e => UtilityNetworks.UtilityTraceResult.CreateFromCore(e.GetValueAsUtilityTraceResult())!);

        // A task whose result is an array of elements gives the read-only list of their wrappers.
        private Task<IReadOnlyList<T>> ToReadOnlyList<T>(Func<CoreElement, T> create) =>
            _task.ContinueWith(t => t.GetAwaiter().GetResult()?.GetValueAsArray().AsReadOnlyList(create) ?? (IReadOnlyList<T>)Array.Empty<T>(), TaskScheduler.Default);

        public static implicit operator Task<IReadOnlyList<Tasks.Geocoding.GeocodeResult>>(CoreTaskAwaitable awaitable) =>
            awaitable.ToReadOnlyList(e => Tasks.Geocoding.GeocodeResult.CreateFromCore(e.GetValueAsGeocodeResult())!);

        public static implicit operator Task<IReadOnlyList<Tasks.Geocoding.SuggestResult>>(CoreTaskAwaitable awaitable) =>
            awaitable.ToReadOnlyList(e => Tasks.Geocoding.SuggestResult.CreateFromCore(e.GetValueAsSuggestResult())!);

        public static implicit operator Task<Tasks.Geoprocessing.GeoprocessingParameters>(CoreTaskAwaitable awaitable) =>
            awaitable._task.ContinueWith(t => Tasks.Geoprocessing.GeoprocessingParameters.CreateFromCore(t.GetAwaiter().GetResult()!.GetValueAsGeoprocessingParameters()), TaskScheduler.Default);

        public static implicit operator Task<RealTime.DynamicEntityQueryResult>(CoreTaskAwaitable awaitable) =>
            awaitable._task.ContinueWith(t => (RealTime.DynamicEntityQueryResult)ElementConversion.Convert(t.GetAwaiter().GetResult(), typeof(RealTime.DynamicEntityQueryResult))!, TaskScheduler.Default);

        public static implicit operator Task<Stream>(CoreTaskAwaitable awaitable) =>
            awaitable._task.ContinueWith(t => (Stream)new MemoryStream(t.GetAwaiter().GetResult()?.GetValueAsBuffer() ?? Array.Empty<byte>(), false), TaskScheduler.Default);
    }

    /// <summary>
    /// Turns a native element into a .NET value of a requested type.
    /// </summary>
    internal static class ElementConversion
    {
        internal static object? Convert(CoreElement? element, Type type)
        {
            if (element == null || element.ObjectType == CoreElementType.None)
            {
                return null;
            }

            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsGenericType && (target.GetGenericTypeDefinition() == typeof(IList<>) || target.GetGenericTypeDefinition() == typeof(IReadOnlyList<>)
                || target.GetGenericTypeDefinition() == typeof(IEnumerable<>) || target.GetGenericTypeDefinition() == typeof(IReadOnlyCollection<>)))
            {
                var itemType = target.GetGenericArguments()[0];
                var array = element.GetValueAsArray();
                var list = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType))!;
                for (long i = 0; i < array.Size; i++)
                {
                    using var item = array.At(i);
                    list.Add(Convert(item, itemType));
                }
                return list;
            }

            var factory = target.GetMethods(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)
                .FirstOrDefault(m => m.Name == "CreateFromCore" && m.GetParameters().Length >= 1 && typeof(CoreWrapperBase).IsAssignableFrom(m.GetParameters()[0].ParameterType)
                    && m.GetParameters().Skip(1).All(p => p.HasDefaultValue));
            if (factory != null)
            {
                var coreType = factory.GetParameters()[0].ParameterType;
                var getter = typeof(CoreElement).GetMethod("GetValueAs" + coreType.Name.Substring("Core".Length), Type.EmptyTypes);
                if (getter != null)
                {
                    var core = getter.Invoke(element, null);
                    var args = new object?[factory.GetParameters().Length];
                    args[0] = core;
                    for (int i = 1; i < args.Length; i++)
                    {
                        args[i] = factory.GetParameters()[i].DefaultValue;
                    }
                    return factory.Invoke(null, args);
                }
            }

            var value = element.GetValueAsObject(false);
            if (value == null || target.IsInstanceOfType(value))
            {
                return value;
            }

            return target.IsEnum ? Enum.ToObject(target, value) : System.Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
