/*
 * Wraps a creatable COM clipboard format. Its getters return the format ID, priority, description
 * and storage medium, and its Copy and Paste members act on a map document passed in by the
 * caller.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
	
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("52BB5363-947E-11D2-ACFF-0000F87808EE")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class TextClipboardFormatClass : TextClipboardFormat, IClipboardFormat
  {
	#region IClipboardFormat members

	/// <summary>
	/// These getters are void methods, so each value comes back through its out parameter rather
	/// than as a return value.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Format(out int Format);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Priority(out short Priority);

	/// <summary>
	/// The description arrives as a BSTR, which the marshaler turns into a managed string.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Description([MarshalAs(UnmanagedType.BStr)] out string Description);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void StorageMedium(out int tymed);
	
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Copy([In] [MarshalAs(UnmanagedType.Interface)] IMxDocument MxDocument);
	
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Paste([In] [MarshalAs(UnmanagedType.Interface)] IMxDocument MxDocument);

	#endregion
  }
}
