/*
 * Exposes a native text path object to managed code, with each call forwarded to the COM object
 * activated from the class Guid. Setup receives a device context handle, a transformation and a
 * text symbol. Next returns an X, Y and Angle together, and Reset takes no arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("2DE21000-BDEB-11D1-970B-0080C7E04196")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class BezierTextPathClass : BezierTextPath, ITextPath, IPersist
	{

		#region Class Definition
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Setup([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ITransformation Transformation, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ITextSymbol textSym) ;
/// <summary>
/// All three values come back through out parameters in one call; a failing HRESULT throws instead.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Next(out double X, out double Y, out double Angle) ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Reset() ;
/// <summary>
/// Writes the object's class identifier into a System.Guid for the IPersist interface.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void GetClassID(out System.Guid pClassID) ;
		#endregion
	}
}
