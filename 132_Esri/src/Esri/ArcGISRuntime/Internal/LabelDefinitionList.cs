/*
 * Exposes a native vector of label definitions as an observable collection that can be bound to a
 * synchronization context and made read-only. The parameterless constructor creates its own empty
 * native vector typed for label definitions.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	/// <summary> A collection of LabelDefinitions. </summary>
	/// <seealso cref="LabelDefinition"/>
	[ExcludeFromCodeCoverage]
	internal sealed class LabelDefinitionList : RuntimeObservableCollection<LabelDefinition>
    {
	    internal LabelDefinitionList(CoreVector coreVector, SynchronizationContext? context = null, bool isReadOnly = false) : base(coreVector, context, isReadOnly)
        {
        }

	    /// <summary>
	    /// Starts from a new empty vector whose element type is LabelDefinition, and leaves the
	    /// context null and the collection writable, as the defaults give.
	    /// </summary>
	    internal LabelDefinitionList()
            : this(new CoreVector(CoreElementType.LabelDefinition))
        {
        }

        private protected override CoreElement CreateElementFromInstance(LabelDefinition element)
        {
            return CoreElement.FromLabelDefinition(element.CoreLabelDefinition);
        }

        private protected override LabelDefinition CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext? context)
        {
            return LabelDefinition.CreateFromCore(coreElement.GetValueAsLabelDefinition());
        }
	}
}
