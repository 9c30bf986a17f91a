using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Provides access to members that control Polygon Measurement Class.
	/// </summary>
	[Guid("4ccfa921-00dc-4846-a052-dd369a40cbfe")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class PolygonMeasurementClass : PolygonMeasurement, IPolygonMeasurement
	{
		#region Methods 

		// Public Methods 

		public extern virtual void Reset();
		#endregion Methods 
	}
}
