/*
 * Declares a COM-imported interface that converts colors between packed OLE_COLOR RGB values,
 * hue-saturation-value triples and CIELAB coordinates, and that measures the distance between two
 * CIELAB colors.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#pragma warning disable 1591

	[Guid("137E39DB-3E98-11D2-AAF7-00C04FA334B3")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICieLabConversion
	{
		/// <summary>
		/// Only l is out; a and b are ref, so in C# they must be assigned before the call.
		/// </summary>
		void RgbToLab([In, ComAliasName("esriSystem.OLE_COLOR")] int RGB, out double l, ref double a, ref double b);
		void LabToRgb([ComAliasName("esriSystem.OLE_COLOR")] out int RGB, [In] double l, double a, double b);
		/// <summary>
		/// Hue travels as a 16-bit integer, while saturation and value are single bytes, which
		/// bounds them to 0 to 255.
		/// </summary>
		void HsvToLab([In] Int16 h, [In] byte s, [In] byte v, out double l, ref double a, ref double b);
		void LabToHsv(out Int16 h, out byte s, out byte v, [In] double l, double a, double b);
		double GetDistance([In] double l1, double a1, double b1, double l2, double a2, double b2);
		void ReloadSettings();
	}
}
