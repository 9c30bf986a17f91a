using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// Provides the status of edits applied to one feature (or row)
    /// </summary>
    public class EditResult
    {
        /// <summary>
        /// All properties read from this native result each time, except Error, which is converted
        /// once and cached.
        /// </summary>
        private readonly CoreEditResult _coreReference;
        private Exception? _lazyEditError;
        /// <summary>
        /// A separate flag is needed because the cached error is legitimately null when the edit
        /// succeeded; without it, a null result would be reconverted on every read.
        /// </summary>
        private bool _lazyEditErrorInitialized;
        /// <summary>
        /// Guards the one-time error conversion so concurrent readers get the same Exception
        /// instance; it is private protected so subclasses can share the same lock.
        /// </summary>
        private protected readonly object _thisLock = new object();
        internal EditResult(CoreEditResult result) => _coreReference = result;

        /// <summary>
        /// Creates a <see cref="EditResult"/> instance based on a <see cref="CoreEditResult"/>
        /// from the native C++ Runtime.
        /// </summary>
        [return: NotNullIfNotNull(nameof(result))]
        internal static EditResult? CreateFromCore(CoreEditResult? result)
        {
            if (result == null)
                return null;

            // The feature result subtype is checked first so callers get the richer
            // FeatureEditResult when the native object carries one; only a plain result is wrapped
            // directly.
            switch (result.ObjectType)
            {
                case CoreEditResultType.FeatureEditResult:
                    return FeatureEditResult.CreateFromCore((CoreFeatureEditResult)result);
                case CoreEditResultType.EditResult:
                    return new EditResult(result);
                default:
                    // An unrecognised native result type throws rather than being wrapped as a
                    // plain EditResult, so new subtypes are not silently reduced.
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// True if the edit completed, but with errors. This may mean that any edits
        /// to attachments failed.
        /// </summary>
        public bool CompletedWithErrors => _coreReference.CompletedWithErrors;

        /// <summary>
        /// Gets the edit operation type of the attempted edit.
        /// </summary>
        public EditOperation EditOperation => (EditOperation)_coreReference.EditOperation;

        /// <summary>
        /// The error (in case of failure) of the attempted edit.
        /// </summary>
        public Exception? Error => RuntimeLazy.Get(ref _lazyEditError, ref _lazyEditErrorInitialized, _thisLock, _coreReference,
            c => ArcGISException.CreateFromCore(c.Error));

        /// <summary>
        /// Gets the global ID of the attempted edit, if it exists.
        /// </summary>
        public string GlobalId => _coreReference.GlobalId;

        /// <summary>
        /// Gets the ObjectID of the attempted edit (or -1 if the feature has no ObjectID).
        /// </summary>
        public long ObjectId => _coreReference.ObjectId;
    }
}
