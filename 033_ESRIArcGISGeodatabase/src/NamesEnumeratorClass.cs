/*
 * Exposes a COM enumerator of name objects. Next steps through it, Reset rewinds it, and Add,
 * Remove and RemoveCurrent edit it. Each call is forwarded through extern InternalCall to the
 * object behind the class Guid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{ 
	[Guid("27301BE1-6800-11D4-8155-00C04F686238")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class NamesEnumeratorClass : NamesEnumerator, ESRI.ArcGIS.esriSystem.IEnumName, ESRI.ArcGIS.esriSystem.IEnumNameEdit
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IName Next();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IName Name);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IName Name);
	
		/// <summary>
		/// Unlike Remove, this takes no argument, so it acts on the enumerator's own position,
		/// which Next and Reset move.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveCurrent();
	}
}
