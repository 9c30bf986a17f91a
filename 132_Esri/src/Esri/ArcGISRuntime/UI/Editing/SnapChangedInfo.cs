using Esri.ArcGISRuntime.Internal;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// Gives information about the nature of the change that occurred in the <see cref="SnapCoordinator" /> state.
    /// </summary>
    /// <remarks>
    /// Events in the <see cref="SnapCoordinator" /> will pass an instance of this class indicating what change occurred, and what triggered it.
    /// </remarks>
    public sealed class SnapChangedInfo
    {
        #region Generated Code
        internal RuntimeCoreNet.GeneratedWrappers.CoreSnapChangedInfo CoreSnapChangedInfo { get; }

        private SnapChangedInfo(RuntimeCoreNet.GeneratedWrappers.CoreSnapChangedInfo coreReference)
        {
            CoreSnapChangedInfo = coreReference;
        }

        /// <summary>
        /// There is no null check here. Callers must pass a core object, because State dereferences
        /// it on every read.
        /// </summary>
        [return: NotNullIfNotNull(nameof(snapChangedInfo))]
        internal static SnapChangedInfo CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreSnapChangedInfo snapChangedInfo)
        {
            // A new wrapper is made for every call, and nothing is cached.
            return new SnapChangedInfo(snapChangedInfo);
        }
        #endregion

        /// <summary> Gets the source that triggered snapping result.</summary>
        public SnapState State => (SnapState)CoreSnapChangedInfo.State;
    }
}
