/*
 * Exposes a native vector of GUIDs as an observable collection of Guid values, going through a
 * temporary native GUID object in both directions of the conversion.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	/// <summary> The collection of GUIDs. Used to represent feature relationships to a feature service layer. </summary>
	[ExcludeFromCodeCoverage]
	internal sealed class GuidCollection : RuntimeObservableCollection<Guid>
	{
	    internal GuidCollection(CoreVector ids) : base(ids, null)
	    {
	    }

	    private protected override CoreElement CreateElementFromInstance(Guid element)
        {
        // The temporary native GUID is disposed once the element has been created from it.
        using (CoreGUID guid = element.ToCoreGuid())
        {
            return CoreElement.FromGUID(guid);
        }
        }

        private protected override Guid CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
        {
        // The native GUID read from the element is disposed after its value has been turned into a
        // Guid.
        using (CoreGUID result = coreElement.GetValueAsGUID())
        {
            return result.ToGuid();
        }
        }
    }
}
