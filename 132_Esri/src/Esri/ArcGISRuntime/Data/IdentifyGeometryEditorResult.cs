/*
 * Wraps a geometry editor identify result from the core and exposes its elements as a read-only
 * list. Instances are made only through CreateFromCore, since the constructor is private. Elements
 * passes a cache field and a per-instance lock to RuntimeLazy.GetNonNull, whose factory wraps the
 * core result's element list in a GeometryEditorElementList.
 */
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.UI.Editing;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// Results of an identify operation on the <see cref="GeometryEditor"/>.
    /// </summary>
    public sealed class IdentifyGeometryEditorResult
    {
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreIdentifyGeometryEditorResult _coreReference;

        /// <summary>
        /// Cache slot for Elements, written through the ref handed to RuntimeLazy.GetNonNull.
        /// </summary>
        private System.Collections.Generic.IReadOnlyList<GeometryEditorElement> _lazyElements;

        private readonly object _thisLock = new object();
        private IdentifyGeometryEditorResult(RuntimeCoreNet.GeneratedWrappers.CoreIdentifyGeometryEditorResult result)
        {
            _coreReference = result;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(result))]
        internal static IdentifyGeometryEditorResult CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreIdentifyGeometryEditorResult result)
        {
            // A null core result yields null, as the NotNullIfNotNull attribute on the return
            // value promises.
            if (result == null)
                return null;

            return new IdentifyGeometryEditorResult(result);
        }

        /// <summary>
        /// Gets the list of <see cref="GeometryEditorElement"/> resulting from an identify operation.
        /// </summary>
        public System.Collections.Generic.IReadOnlyList<GeometryEditorElement> Elements => RuntimeLazy.GetNonNull(ref _lazyElements, _thisLock, this, (t) => new Esri.ArcGISRuntime.Internal.GeometryEditorElementList(t._coreReference.Elements));
    }
}
