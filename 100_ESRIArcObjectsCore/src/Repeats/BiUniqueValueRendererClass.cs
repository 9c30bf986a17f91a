/*
 * Exposes a native feature renderer to managed code, with every member forwarded to the COM object
 * activated from the class Guid. It combines drawing (CanRender, PrepareFilter, Draw and the
 * per-phase RenderPhase query), CreateLegend, and stream persistence through IsDirty, Load, Save
 * and GetSizeMax. Draw and RenderPhase both key on an esriDrawPhase value.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// Listing IFeatureRenderer is what allows an instance to be passed to
	/// BiUniqueValuePropertyPageClass.CanEdit.
	/// </summary>
	[Guid("B899CCD3-CD1C-11D2-9F25-00C04F6BC709")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class BiUniqueValueRendererClass : BiUniqueValueRenderer, IFeatureRenderer, IBivariateRenderer, ILegendInfo, IPersistStream, IPersist
	{
	
		#region Class Definition
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern bool CanRender([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IFeatureClass featClass, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display) ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void PrepareFilter([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IFeatureClass fc, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQueryFilter QueryFilter) ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Draw([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IFeatureCursor Cursor, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ITrackCancel trackCancel) ;
/// <summary>
/// Marked SpecialName as a property getter that takes drawPhase as its index, and it answers with a
/// bool for that one phase.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.CompilerServices.SpecialName]
public virtual extern bool get_RenderPhase([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase) ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void CreateLegend() ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void GetClassID(out System.Guid pClassID) ;
/// <summary>
/// Declared void, so no dirty or clean answer comes back as a value: success codes return normally,
/// and only a failing HRESULT surfaces, as an exception.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void IsDirty() ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Load([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm) ;
/// <summary>
/// fClearDirty is a Win32-style BOOL int. Under the IPersistStream contract, a nonzero value asks
/// the object to clear its dirty state after writing.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Save([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty) ;
/// <summary>
/// Under the IPersistStream contract, this reports the most bytes Save may need, as an unsigned
/// 64-bit _ULARGE_INTEGER.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize) ;
/// <summary>
/// Explicit IPersist entry, reached only through an IPersist reference; calling GetClassID on the
/// class binds to the public declaration above.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
extern void IPersist.GetClassID(out System.Guid pClassID) ;
		#endregion
	}
}
