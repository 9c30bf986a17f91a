/*
 * Wraps a COM text-path object. Setup takes a device context handle, a transformation and a text
 * symbol. Next then returns placements through three out doubles, and Reset takes no arguments.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("2DE21000-BDEB-11D1-970B-0080C7E04196")]
	public class BezierTextPathClass : BezierTextPath, ITextPath, IPersist
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Setup([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation Transformation, [In, MarshalAs(UnmanagedType.Interface)] ITextSymbol textSym);
		/// <summary>
		/// Next returns no value. Its x, y and Angle results come back only through the out
		/// parameters, so callers must declare those variables first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Next(out double x, out double y, out double Angle);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
	}
}
