namespace ESRI.ArcGIS.ArcMapUI
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>Coclass for TextClipboardFormat.</summary>
	[ComImport, Guid("52bb5363-947e-11d2-acff-0000f87808ee"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TextClipboardFormatClass : TextClipboardFormat, IClipboardFormat, IClipboardFormat2
	{
		
		/// <summary>Declaration for method Format.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Format(out int Format);
		
		/// <summary>Declaration for method Priority.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Priority(out short Priority);
		
		/// <summary>Declaration for method Description.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Description([MarshalAs(UnmanagedType.BStr)] out string Description);
		
		/// <summary>Declaration for method StorageMedium.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StorageMedium(out int tymed);
		
		/// <summary>Declaration for method Copy.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] IMxDocument MxDocument);
		
		/// <summary>Declaration for method Paste.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Paste([In, MarshalAs(UnmanagedType.Interface)] IMxDocument MxDocument);
		
		/// <summary>Declaration for method IClipboardFormat2_Format.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IClipboardFormat2.Format(out int Format);
		
		/// <summary>Declaration for method IClipboardFormat2_Priority.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IClipboardFormat2.Priority(out short Priority);
		
		/// <summary>Declaration for method IClipboardFormat2_Description.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IClipboardFormat2.Description([MarshalAs(UnmanagedType.BStr)] out string Description);
		
		/// <summary>Declaration for method IClipboardFormat2_StorageMedium.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IClipboardFormat2.StorageMedium(out int tymed);
		
		/// <summary>Declaration for method IClipboardFormat2_Copy.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IClipboardFormat2.Copy([In, MarshalAs(UnmanagedType.Interface)] IMxDocument MxDocument);
		
		/// <summary>Declaration for method IClipboardFormat2_Paste.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IClipboardFormat2.Paste([In, MarshalAs(UnmanagedType.Interface)] IMxDocument MxDocument);
		
		/// <summary>Declaration for method CopyMap.</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CopyMap([In, MarshalAs(UnmanagedType.Interface)] IMxDocument MxDocument);
    }
}
