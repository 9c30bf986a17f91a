/*
 * Makes a creatable COM graticule object usable from managed code, so it can be configured and
 * rendered through many interfaces. The class has no managed fields or logic: every extern
 * InternalCall member passes the call to the underlying COM object, which holds all settings. Most
 * drawing operations take an IMapFrame. SetDefaults, GenerateGraphics, PrepareForOutput and Draw
 * each appear three times: as public virtual methods and as explicit IMapGrid and IReferenceSystem
 * members. Which one runs depends on the reference type used for the call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// The GUID is the class identifier the runtime uses to create the COM object when
	/// GraticuleClass is constructed, and ClassInterfaceType.None leaves callers to use the listed
	/// interfaces instead of a generated class interface.
	/// </summary>
	[ComImport, Guid("03762C8F-F4D0-11D1-ADE8-080009EC732A"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GraticuleClass : Graticule, IGraticule, IMapGrid, IMeasuredGrid, IGridHatch, IGridInteriorLabels, IGridAxisTicks, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, IGraphicsComposite, IReferenceSystem
	{
		/// <summary>
		/// Each of the four side flags is passed by reference in both directions, so callers must
		/// initialize them, and the values present after the call are the ones returned by the COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void QueryLabelVisibility([In, Out] ref bool leftVis, [In, Out] ref bool topVis, [In, Out] ref bool rightVis, [In, Out] ref bool bottomVis);

		/// <summary>
		/// All four sides are set in one call, so changing a single side means reading the four
		/// flags with QueryLabelVisibility first and passing the other three back unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void SetLabelVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);

		/// <summary>
		/// Ticks follow the same query-then-set pattern as labels, with their own pair of methods
		/// taking left, top, right and bottom flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void QueryTickVisibility([In, Out] ref bool leftVis, [In, Out] ref bool topVis, [In, Out] ref bool rightVis, [In, Out] ref bool bottomVis);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void SetTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);

		/// <summary>
		/// Sub-ticks repeat the same four-flag query and set pattern, again through a separate pair
		/// of methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void QuerySubTickVisibility([In, Out] ref bool leftVis, [In, Out] ref bool topVis, [In, Out] ref bool rightVis, [In, Out] ref bool bottomVis);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void SetSubTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);

		/// <summary>
		/// The map frame crosses to COM as an interface pointer, and because the class has no
		/// fields, nothing about the frame is kept on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void SetDefaults([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GenerateGraphics([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer GraphicsContainer);

		/// <summary>
		/// hDC is a native device-context handle carried as a 32-bit int under the OLE_HANDLE
		/// alias, and pixelBounds is a tagRECT struct passed by reference rather than by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void PrepareForOutput([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] int Dpi, [In] ref ESRI.ArcGIS.esriSystem.tagRECT pixelBounds, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

		/// <summary>
		/// AddElement takes a label, a location, a latitude flag and a text symbol, whereas
		/// RemoveElement takes only the label string, so the label text is the only argument a
		/// caller can give RemoveElement.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void AddElement([In, MarshalAs(UnmanagedType.BStr)] string Label, [In] double Location, [In] bool isLatitude, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ITextSymbol LabelSymbol);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void RemoveElement([In, MarshalAs(UnmanagedType.BStr)] string Label);

		/// <summary>
		/// These explicit IMapGrid members have the same signatures as the public virtual methods
		/// above but are separate C# members, so a call made through an IMapGrid reference reaches
		/// these and not the public ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.QueryLabelVisibility([In, Out] ref bool leftVis, [In, Out] ref bool topVis, [In, Out] ref bool rightVis, [In, Out] ref bool bottomVis);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.SetLabelVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.QueryTickVisibility([In, Out] ref bool leftVis, [In, Out] ref bool topVis, [In, Out] ref bool rightVis, [In, Out] ref bool bottomVis);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.SetTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.QuerySubTickVisibility([In, Out] ref bool leftVis, [In, Out] ref bool topVis, [In, Out] ref bool rightVis, [In, Out] ref bool bottomVis);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.SetSubTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.SetDefaults([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.GenerateGraphics([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer GraphicsContainer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.PrepareForOutput([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] int Dpi, [In] ref ESRI.ArcGIS.esriSystem.tagRECT pixelBounds, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapGrid.Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

		/// <summary>
		/// GetClassID is declared twice: this public virtual one serves calls made on the class
		/// reference, and the explicit IPersist member further down serves calls made through
		/// IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// Load and Save both take an esriSystem IStream interface pointer, and fClearDirty is
		/// passed as an int rather than a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The maximum size comes back through an out _ULARGE_INTEGER struct, the COM 64-bit
		/// unsigned size type, not as a managed ulong.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);

		/// <summary>
		/// Clone returns the copy typed only as IClone, so callers cast it back to the interface
		/// they need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.esriSystem.IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		/// <summary>
		/// IsEqual and IsIdentical both take another IClone and return a bool computed by the COM
		/// object; no comparison happens in managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		/// <summary>
		/// The IReferenceSystem properties are explicit, so Name, Visible and LabelFormat can be
		/// reached only through an IReferenceSystem reference, and Name is read and written as a
		/// BSTR.
		/// </summary>
		extern string IReferenceSystem.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern bool IReferenceSystem.Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// LabelFormat gets and sets an IGridLabel interface pointer in both directions.
		/// </summary>
		extern IGridLabel IReferenceSystem.LabelFormat
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// These explicit IReferenceSystem members are the third entry point for SetDefaults,
		/// GenerateGraphics, PrepareForOutput and Draw, and they are reached only through an
		/// IReferenceSystem reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IReferenceSystem.SetDefaults([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IReferenceSystem.GenerateGraphics([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer GraphicsContainer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IReferenceSystem.PrepareForOutput([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] int Dpi, [In] ref ESRI.ArcGIS.esriSystem.tagRECT pixelBounds, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IReferenceSystem.Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

		/// <summary>
		/// QueryBounds takes an IEnvelope as an input parameter instead of returning one, so the
		/// caller must create the envelope instance and pass it in along with the display and map
		/// frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);

		/// <summary>
		/// BoundsChanged takes no arguments and returns nothing; the call only passes to the COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void BoundsChanged();
	}
}
