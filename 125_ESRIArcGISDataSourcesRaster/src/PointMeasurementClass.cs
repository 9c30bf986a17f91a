using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Provides access to members that control Point Measurement Class.
	/// </summary>
	[Guid("73458106-ba07-42f8-b553-a93022530b17")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class PointMeasurementClass : PointMeasurement, IPointMeasurement
	{
		#region Methods (1) 

		// Public Methods (1) 

		public extern virtual void Reset();

		#endregion Methods 
	}
}
