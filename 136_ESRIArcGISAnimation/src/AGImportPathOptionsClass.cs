/*
 * Exposes a native options object that holds, for each of azimuth, inclination and roll, an enum
 * calculation method and a double value. Methods and values are written and read as separate
 * triples through Put and Get calls forwarded to one native instance. Constructing the class with
 * new creates the coclass identified by the Guid.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Animation
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("AEF1C592-A90A-4CF8-9917-AED751C4F6CA")]
	public class AGImportPathOptionsClass : AGImportPathOptions, IAGImportPathOptions
	{
		#region IAGImportPathOptions Members

		/// <summary>
		/// The three out parameters follow the azimuth, inclination, roll order that every method
		/// here uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAngleCalculationMethods(out esriPathAngleCalculation pAzimuthMethod, out esriPathAngleCalculation pInclinationMethod, out esriPathAngleCalculation pRollMethod);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutAngleCalculationMethods([In] esriPathAngleCalculation azimuthMethod, [In] esriPathAngleCalculation inclinationMethod, [In] esriPathAngleCalculation rollMethod);

		/// <summary>
		/// The values are kept apart from the enum methods, so a caller changing both a method and
		/// its value makes two calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAngleCalculationValues(out double pAzimuthValue, out double pInclinationValue, out double pRollValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutAngleCalculationValues([In] double azimuthValue, [In] double inclinationValue, [In] double rollValue);

		#endregion
	}
}
