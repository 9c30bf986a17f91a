/*
 * Exposes a native clipboard format object to managed code, with every extern forwarded to the COM
 * object activated from the class Guid. The descriptive members hand back their values through out
 * parameters instead of return values. Copy and Paste both take the IMxDocument to act on.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core 
{
	/// <summary>
	/// Constructing this ComImport class activates the native object. With no class interface, COM
	/// callers see it only as IClipboardFormat.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A5D5245F-F841-11D2-9F5B-00C04F6BC8DD")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class BmpClipboardFormatClass : BmpClipboardFormat, IClipboardFormat
	{

		#region Class Definition
/// <summary>
/// Format, Priority (a short), Description (a BSTR) and StorageMedium all write through out
/// parameters. The caller must supply a variable, and its earlier value is overwritten.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Format(out int Format) ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Priority(out short Priority) ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Description([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description) ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void StorageMedium(out int tymed) ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Copy([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMxDocument MxDocument) ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Paste([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMxDocument MxDocument) ;
		#endregion
	}
}
