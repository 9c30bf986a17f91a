/*
 * Declares five COM-imported interfaces, one per raster object, each tagged with CoClass naming
 * its matching class and a Guid equal to that class's Guid. Because of the CoClass attribute, C#
 * accepts new TrendFunction() and creates a TrendFunctionClass instance instead, so callers can
 * hold the interface type while the runtime builds the COM object behind it. The interfaces add no
 * members of their own; they only merge the listed interfaces.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace ESRI.ArcGIS.DataSourcesRaster
{


	#region TrendFunctionArgumentsClass
	
	/// <summary>
	/// Lists both IRasterFunctionArguments2 and ITrendFunctionArguments2, so one reference reaches
	/// the explicit members of TrendFunctionArgumentsClass without further casts.
	/// </summary>
	[ComImport, CoClass(typeof(TrendFunctionArgumentsClass)), Guid("954E5BB5-2892-49CB-9BF6-033F5A78705B")]
	public interface TrendFunctionArguments : IRasterFunctionArguments, IRasterFunctionArguments2, ITrendFunctionArguments, ITrendFunctionArguments2, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport {
	}
	
	
	#endregion

	#region TrendFunctionClass
	
	[ComImport, CoClass(typeof(TrendFunctionClass)), Guid("12038DE4-0D34-4772-9F71-A1EA4D1EA83A")]
	public interface TrendFunction : IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport {
	}
	
	
	#endregion

	#region URIProductNameFilterClass
	
	[ComImport, CoClass(typeof(URIProductNameFilterClass)), Guid("227397D1-C518-4EDB-ADDF-A07160AAD029")]
	public interface URIProductNameFilter : IItemURIFilter, IURIProductNameFilter {
	}
	
	
	#endregion

	#region URIPropertiesFilterClass
	
	[ComImport, CoClass(typeof(URIPropertiesFilterClass)), Guid("AA3E2F92-B23B-427B-8E2A-68C0EECA4DFA")]
	public interface URIPropertiesFilter : IItemURIFilter, IURIPropertiesFilter {
	}
	
	
	#endregion

	#region UavUasBuilderClass
	
	/// <summary>
	/// Inheriting IUavUasBuilder lets a UavUasBuilder reference reach UavUasBuilderClass's explicit
	/// builder properties directly.
	/// </summary>
	[ComImport, CoClass(typeof(UavUasBuilderClass)), Guid("6871D3EF-8F84-4F9D-9795-AA5B39318D34")]
	public interface UavUasBuilder : IUavUasBuilder, IRasterBuilder, IRasterBuilder2, IRasterBuilderInit, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IXMLVersionSupport {
	}
	
	
	#endregion
}

#pragma warning restore 1591
