using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping.Popups;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// The part of a feature table that holds the features of one subtype.
    /// </summary>
    /// <remarks>
    /// Written from its caller (PopupDefinition turns popup sources into elements): it wraps its
    /// CoreSubtypeSubtable, one managed instance per native subtable, and is a popup source.
    /// </remarks>
    public sealed class SubtypeSubtable : IPopupSource, ICoreInstanceOwner
    {
        private SubtypeSubtable(CoreSubtypeSubtable coreSubtypeSubtable)
        {
            CoreSubtypeSubtable = coreSubtypeSubtable;
        }

        internal CoreSubtypeSubtable CoreSubtypeSubtable { get; }

        [return: NotNullIfNotNull(nameof(coreSubtypeSubtable))]
        internal static SubtypeSubtable? CreateFromCore(CoreSubtypeSubtable? coreSubtypeSubtable) =>
            coreSubtypeSubtable?.CreateInstanceOwner(c => new SubtypeSubtable(c));
    }
}
