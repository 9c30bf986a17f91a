/*
 * COM callback interface with two hooks around annotation: BeforeAnnotate receives the layers
 * about to be annotated, and AfterAnnotate receives a success flag.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
namespace ESRI.ArcGIS.ArcMapUI
{
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("16383483-A0DA-4ADC-B51D-9BFFED43DE59")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IAnnotateFeaturesCallback
	{
		void BeforeAnnotate([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumLayer AnnotatingLayers);
		void AfterAnnotate(bool ok);
		
	}
}
