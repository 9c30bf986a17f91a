/*
 * Wraps a COM-creatable angular measurement coclass; its only declared member, Reset, is forwarded
 * by the runtime to the native object, and any other behaviour is reached through the interfaces
 * it implements.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Object AngularMeasurement class.
	/// </summary>
	[ComImport]
	[Guid("B2ABC03E-5DBE-495D-A9CC-E429171E3892")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class AngularMeasurementClass : AngularMeasurement, IAngularMeasurement
	{
		#region IAngularMeasurement Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();

		#endregion
	}
}
