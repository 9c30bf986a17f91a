/*
 * Declares a COM write interface with begin and end calls, an attribute-mapping setup, a call that
 * adds a feature with its element, and a call that clears symbols.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("941c1b64-3474-43a1-ab71-57bcdf57e36b")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICoverageAnnotationLayerWrite
	{
		void BeginAddElements([In][MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay);

		/// <summary>
		/// inCols and outCols are passed as VARIANTs typed object, next to an int count of
		/// attributes.
		/// </summary>
		void SetupAttributeConversion([In] int numAttributes, [In][MarshalAs(UnmanagedType.Struct)] object inCols, [In][MarshalAs(UnmanagedType.Struct)] object outCols);

		void DoAddFeature([In][MarshalAs(UnmanagedType.Interface)] IFeature pFeature, [In][MarshalAs(UnmanagedType.Interface)] IElement pElement);

		void EndAddElements();

		void ClearSymbols();
	}
}
