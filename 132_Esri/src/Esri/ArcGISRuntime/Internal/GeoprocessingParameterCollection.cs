/*
 * Wraps a native vector of geoprocessing parameters as an observable collection, converting each
 * parameter to a native element through its wrapped core parameter and turning elements back into
 * parameters through GeoprocessingParameter.CreateFromCore.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	[ExcludeFromCodeCoverage]
	internal sealed class GeoprocessingParameterCollection : RuntimeObservableCollection<GeoprocessingParameter>
	{
	    /// <summary>
	    /// The null second argument leaves the collection without a synchronization context.
	    /// </summary>
	    internal GeoprocessingParameterCollection(CoreVector vector) : base(vector, null)
	    {
	    }

	    private protected override CoreElement CreateElementFromInstance(GeoprocessingParameter parameter)
	    {
	        return CoreElement.FromGeoprocessingParameter(parameter.CoreGeoprocessingParameter);
	    }

	    private protected override GeoprocessingParameter CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
	    {
	        return GeoprocessingParameter.CreateFromCore(coreElement.GetValueAsGeoprocessingParameter());
	    }
	}
}
