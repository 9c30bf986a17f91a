/*
 * Declares COM interop bindings for Tracking Analyst: an IUnknown-based interface that exposes a
 * control's background colour and appearance, and a creatable wrapper class for a location
 * trigger. No logic runs in managed code. Every class member is an extern InternalCall, so the
 * runtime forwards each get, set or call to the underlying COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using esriSystem = ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
	/// <summary>
	/// With an IUnknown-only layout, callers bind through the vtable, so member order here must
	/// match the COM interface's slot order; reordering the members would call the wrong slot.
	/// </summary>
	[ComImport]
	[Guid("F02161C2-A296-460A-BE28-BA1978A5FF01")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IConditionalActionControl
	{
		/// <summary>
		/// -501 is the OLE stock dispatch ID for a background colour, and OLE_COLOR travels as an
		/// unsigned 32-bit value.
		/// </summary>
		[DispId(-501)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint BackColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		/// <summary>
		/// -520 is the OLE stock dispatch ID for appearance.
		/// </summary>
		[DispId(-520)]
		short Appearance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}

    /// <summary>
    /// ClassInterfaceType.None generates no extra class interface, so callers reach the object only
    /// through the interfaces it implements; FCanCreate allows direct creation.
    /// </summary>
    [Guid("A824F276-C847-4910-BCDB-CC8105D2B3D9")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LocationTriggerClass : ESRI.ArcGIS.Carto.ILocationTrigger, LocationTrigger
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GeometryIsCompatible([In] esriGeometryType eTypeA, [In] esriGeometryType eTypeB);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EvaluateFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature piFeature);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EvaluateDataMessage([In, MarshalAs(UnmanagedType.Interface)] IDataMessage piDataMessage);
        /// <summary>
        /// These explicit implementations can be reached only through an ILocationTrigger
        /// reference, not directly on a LocationTriggerClass variable.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.ILocationTrigger.Description { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This property is write-only: the column index can be assigned but not read back through
        /// this wrapper.
        /// </summary>
        extern int ESRI.ArcGIS.Carto.ILocationTrigger.EventIdColumn { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool ESRI.ArcGIS.Carto.ILocationTrigger.Invertable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool ESRI.ArcGIS.Carto.ILocationTrigger.Inverted { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string ESRI.ArcGIS.Carto.ILocationTrigger.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int ESRI.ArcGIS.Carto.ILocationTrigger.ShapeColumn { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This is setter-only like the column properties, while TestGeometry below can also be
        /// read.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFeatureClass ESRI.ArcGIS.Carto.ILocationTrigger.TestFeatureClass { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Carto.ILocationTrigger.TestGeometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }


}
