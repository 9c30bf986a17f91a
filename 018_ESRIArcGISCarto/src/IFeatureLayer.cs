/*
 * Declares the COM interface of a layer backed by a feature class, extending ILayer with drawing,
 * searching, scale limits, tips, caching and selection settings. Draw renders one drawing phase
 * onto a display, with a cancel tracker. Search returns a feature cursor for a query filter, and
 * get_TipText returns text for a map position within a tolerance.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

using System;

namespace ESRI.ArcGIS.Carto
{	
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("40A9E885-5533-11D0-98BE-00805F7CED21")]
	public interface IFeatureLayer : ILayer
	{
		/// <summary>
		/// The new modifier hides ILayer's Name, so calls made through IFeatureLayer use this
		/// interface's own declaration of the property.
		/// </summary>
		new string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		bool Valid { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		double MinimumScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		double MaximumScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		bool ShowTips { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_TipText([In] double x, [In] double y, [In] double Tolerance);

		bool Cached { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		/// <summary>
		/// The value comes back as a plain int, not as an esriDrawPhase.
		/// </summary>
		int SupportedDrawPhases { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// SpatialReference is set-only here, so the layer's reference can be assigned but not read
		/// through this interface.
		/// </summary>
		ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IFeatureCursor Search([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilter, [In] bool recycling);
	    IFeatureClass FeatureClass { get; set; }
        bool Selectable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        string DisplayField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
