/*
 * Declares a hidden COM interface that caches labelling for a map. It is initialised with the map,
 * then filled with layer label properties keyed by class ID and with placed objects plus their
 * anchor points and envelopes. Classes and placed or unplaced labels are read back by index.
 * Display scale and rotation are stored and read together as a pair.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Carto
{
	[Guid("ED758AF4-FF98-4C14-BBA4-E7580433AFD6")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILabelCache
	{
		void Init([In, MarshalAs(UnmanagedType.Interface)] IMap Map);
		void Empty();
		void AddClass([In] int classID, [In, MarshalAs(UnmanagedType.Interface)] ILabelEngineLayerProperties pLayerProps);
		/// <summary>
		/// Strings come back as BSTRs converted to .NET strings, and the object outputs are
		/// marshalled as COM interface pointers.
		/// </summary>
		void QueryClass([In] int Index, out int classID, [Out, MarshalAs(UnmanagedType.BStr)] out string ClassName, [Out, MarshalAs(UnmanagedType.Interface)] out IFeatureLayer FeatureLayer, [Out, MarshalAs(UnmanagedType.Interface)] out ITextSymbol TextSymbol);
		void AddLabel([In, MarshalAs(UnmanagedType.Interface)] IPlacedObject3 placedObject, [In, MarshalAs(UnmanagedType.Interface)] IPoint AnchorPoint, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope pEnvelope);
		void GetPlacedLabel([In] int Index, out int classID, [Out, MarshalAs(UnmanagedType.BStr)] out string Label, [Out, MarshalAs(UnmanagedType.Interface)] out IGeometry geom, out double Angle, [Out, MarshalAs(UnmanagedType.Interface)] out IPoint AnchorPoint, [Out, MarshalAs(UnmanagedType.Interface)] out IEnvelope mbr);
		void GetUnplacedLabel([In] int Index, out int classID, [Out, MarshalAs(UnmanagedType.BStr)] out string Label, [Out, MarshalAs(UnmanagedType.Interface)] out IGeometry geom, out double Angle, [Out, MarshalAs(UnmanagedType.Interface)] out IPoint AnchorPoint, [Out, MarshalAs(UnmanagedType.Interface)] out IEnvelope mbr);
		void PutDisplaySettings([In] double Scale, double dataframeRotation);
		/// <summary>
		/// dataframeRotation is ref, not out, so the caller must assign it before calling.
		/// </summary>
		void GetDisplaySettings(out double Scale, ref double dataframeRotation);

	}
}
