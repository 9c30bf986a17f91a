/*
 * Wraps a creatable COM object for one legend entry, holding a symbol, a label, a description and
 * a format object, with stream and XML persistence. Each member is an extern InternalCall that the
 * runtime forwards to the COM object named by the Guid. The four ILegendClass properties are
 * implemented explicitly with both get and set, so code reaches them only through an ILegendClass
 * reference. The Format property holds an ILegendClassFormat, the interface that
 * LegendClassFormatClass implements, so one entry links to a separate format object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
	[Guid("167C5EA3-AF20-11D1-8817-080009EC732A")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class LegendClassClass : LegendClass, ILegendClass, IDynamicLegendClass, IPersistStream, IPersist, IXMLSerialize
	{
		#region "IPersistStream implementations"

		/// <summary>
		/// GetClassID writes the object's class ID into the out Guid; a stream reader can use it to
		/// know which class to create before calling Load.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		/// <summary>
		/// Under the IPersistStream contract, Load reads from the stream's current position, so the
		/// stream must sit where a matching Save began writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// GetSizeMax reports, as a 64-bit unsigned _ULARGE_INTEGER, an upper bound on the bytes
		/// Save would write, so a caller can size a buffer before saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		#endregion

		#region "IPersist implementations"

		/// <summary>
		/// Explicit because the public GetClassID already serves IPersistStream with the same
		/// signature; each interface needs its own member in C#.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

		#endregion

		#region "IXMLSerialize implementations"

		/// <summary>
		/// Serialize writes the object's state into the caller's IXMLSerializeData and Deserialize
		/// reads it back from one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		#endregion

		// ILegendClass members, as the interface declares them.
		extern ESRI.ArcGIS.Display.ISymbol ILegendClass.Symbol { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// Label is a BSTR on the COM side; the setter marshals the managed string in and the
		/// getter converts the returned BSTR to a string.
		/// </summary>
		extern string ILegendClass.Label { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		/// <summary>
		/// Description is marshaled the same way as Label, as a BSTR in both directions.
		/// </summary>
		extern string ILegendClass.Description { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		/// <summary>
		/// Format is typed as the ILegendClassFormat interface rather than LegendClassFormatClass,
		/// so any object implementing that interface can be assigned.
		/// </summary>
		extern ESRI.ArcGIS.Carto.ILegendClassFormat ILegendClass.Format { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
	}
}
