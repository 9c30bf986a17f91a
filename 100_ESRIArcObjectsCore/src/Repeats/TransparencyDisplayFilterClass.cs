/*
 * Declares a creatable COM transparency display filter whose members all forward through
 * InternalCall to the native object. Apart from drawing through Apply, it exposes stream
 * persistence through IPersistStream and IPersist, and copying and comparison through IClone. An
 * instance can therefore be saved, reloaded, cloned and compared, while the class itself keeps no
 * managed state.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Coclass for TransparencyDisplayFilter
	/// </summary>
	[Guid("AD754A65-13B4-11D3-B89D-00600802E603")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class TransparencyDisplayFilterClass : TransparencyDisplayFilter, ITransparencyDisplayFilter, IDisplayFilter, IPersistStream, IPersist, IClone
	{
		/// <summary>
		/// The three device contexts cross as 32-bit ints under the OLE_HANDLE alias. The clip area
		/// is given by four edges, while the destination is given only by its left and top.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply(
							[In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int backgroundHDC, 
							[In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int foregroundHDC, 
							[In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int destinationHDC, 
							[In] int clipLeft, 
							[In] int clipTop, 
							[In] int clipRight, 
							[In] int clipBottom, 
							[In] int destinationLeft, 
							[In] int destinationTop);
		
		/// <summary>
		/// Implemented explicitly, so the background colour can be read or written only through an
		/// IDisplayFilter reference. The OLE_COLOR value is carried as a plain int.
		/// </summary>
		[ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")]
		extern int IDisplayFilter.BackgroundRGB
		{
			[return: ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Also explicit, so the esriDisplayFilterFlags value is reachable only through an
		/// IDisplayFilter reference.
		/// </summary>
		[ComAliasName("ESRI.ArcObjects.Core.esriDisplayFilterFlags")]
		extern esriDisplayFilterFlags IDisplayFilter.Flags
		{
			[return: ComAliasName("ESRI.ArcObjects.Core.esriDisplayFilterFlags")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: ComAliasName("ESRI.ArcObjects.Core.esriDisplayFilterFlags")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// This copy has the same parameters as the public Apply, and calls made through an
		/// IDisplayFilter reference arrive here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDisplayFilter.Apply([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int backgroundHDC, [In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int foregroundHDC, [In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int destinationHDC, [In] int clipLeft, [In] int clipTop, [In] int clipRight, [In] int clipBottom, [In] int destinationLeft, [In] int destinationTop);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(
							out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load(
							[In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is an int rather than a bool, so callers pass zero or nonzero.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save(
							[In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, 
							[In] int fClearDirty);

		/// <summary>
		/// The maximum size comes back in the _ULARGE_INTEGER struct through an out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(
							out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// The explicit IPersist copy takes calls made through IPersist, while the public
		/// GetClassID serves the other listed interfaces with that signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
		
		/// <summary>
		/// The copy returns as IClone, so callers cast it to reach the filter's other interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign(
							[In] [MarshalAs(UnmanagedType.Interface)] IClone src);
		
		/// <summary>
		/// IsEqual and IsIdentical both take an IClone and return bool, with the comparison done on
		/// the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual(
							[In] [MarshalAs(UnmanagedType.Interface)] IClone other);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical(
							[In] [MarshalAs(UnmanagedType.Interface)] IClone other);
	}
}
