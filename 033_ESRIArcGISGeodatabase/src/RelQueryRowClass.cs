/*
 * Declares a single COM object that answers as a row, an object, a row buffer, a feature, a
 * feature buffer, and a drawable and projectable item. Nearly every member is an explicit
 * interface implementation, so the member a caller reaches depends on the interface type of its
 * reference. Several interfaces get their own binding for the same name, such as Fields, OID,
 * Value, Store and Delete. Field values cross as VARIANTs indexed by int, and geometry and spatial
 * references cross as interface pointers. Only Store, Delete, Draw and Project are public on the
 * class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("365F614A-1D24-11D3-9F5C-00C04F6BC886")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class RelQueryRowClass : RelQueryRow, IRow, IObject, IRowBuffer, IFeature, IFeatureBuffer, IFeatureDraw, IFeatureProject
	{
		/// <summary>
		/// Each IRow property is an explicit extern, so it is read through an IRow reference. For
		/// example, ((IRow)row).OID returns a long fetched from the COM object.
		/// </summary>
		extern bool ESRI.ArcGIS.Geodatabase.IRow.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern long ESRI.ArcGIS.Geodatabase.IRow.OID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IRow.Table { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IObject.Class { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IFeature.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geodatabase.esriFeatureType ESRI.ArcGIS.Geodatabase.IFeature.FeatureType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// IFeature.Shape has both accessors, and its setter takes a geometry as an interface
		/// pointer. ShapeCopy on the next line has only a getter.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.Shape { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.ShapeCopy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

		/// <summary>
		/// Store and Delete are bound three ways: these public methods, plus explicit IObject and
		/// IFeature versions below. A call through an IObject or IFeature reference reaches the
		/// explicit version, and a call on the class reaches this one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObject.Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObject.Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeature.Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeature.Delete();
		/// <summary>
		/// This indexer gets and sets a field value by int index, marshaled as a VARIANT.
		/// ((IFeatureBuffer)row)[2] = 5 boxes the int and sends it as a VARIANT for index 2.
		/// </summary>
		extern object IFeatureBuffer.this[[In] int Index]
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		extern IFields IFeatureBuffer.Fields
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// IFeatureBuffer keeps its own Shape binding, separate from IFeature.Shape above, and both
		/// bindings read and write through the same runtime-callable wrapper.
		/// </summary>
		extern IGeometry IFeatureBuffer.Shape
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Draw passes the display, symbol and geometry as interface pointers and the phase and
		/// style as enum values. symbolInstalled is a plain bool passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] esriDrawPhase drawPhase, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ISymbol symbol, [In] bool symbolInstalled, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] esriDrawStyle drawStyle);
		/// <summary>
		/// Project takes the output spatial reference as an interface pointer and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Project([In][MarshalAs(UnmanagedType.Interface)] ISpatialReference outputSR);

		// IRowBuffer members, as callers in other parts implement them.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IRowBuffer.get_Value([In] int Index);
		/// <summary>
		/// Value is written here as get_Value and set_Value methods rather than an indexer. Callers
		/// therefore use get_Value(i) and set_Value(i, v) on an IRowBuffer reference, and the value
		/// travels as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRowBuffer.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		/// <summary>
		/// Fields is read only through an IRowBuffer reference and is returned as an interface
		/// pointer.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFields IRowBuffer.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		// IFeature members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object IFeature.get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// IFeature gets its own get_Value and set_Value pair. A call through IFeature and a call
		/// through IRowBuffer reach separate bindings on the same object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IFeature.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		extern ESRI.ArcGIS.Geodatabase.IFields IFeature.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool IFeature.HasOID { get; }
		extern long IFeature.OID { get; }
		extern ESRI.ArcGIS.Geodatabase.ITable IFeature.Table { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geodatabase.IObjectClass IFeature.Class { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// IObject members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object IObject.get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// IObject has a third, separate pair, reached only through an IObject reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IObject.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		extern ESRI.ArcGIS.Geodatabase.IFields IObject.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool IObject.HasOID { get; }
		extern long IObject.OID { get; }
		extern ESRI.ArcGIS.Geodatabase.ITable IObject.Table { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// IRow members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object IRow.get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// With this pair, the value members are bound separately for IRowBuffer, IFeature, IObject
		/// and IRow. A cast to one of those interfaces picks the binding.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IRow.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		extern ESRI.ArcGIS.Geodatabase.IFields IRow.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
