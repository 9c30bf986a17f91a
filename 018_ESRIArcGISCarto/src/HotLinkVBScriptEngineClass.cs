/*
 * Interop wrapper for the VBScript engine, with the same three engine methods and IPersistStream
 * members as the Python engine class. ClassInterfaceType.None means no class interface is
 * generated, so callers reach the object only through the interfaces it lists.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// <para>This engine will support
	/// both Hotlinks and annotation rules where the expressions are written in VBScript.</para>
	/// </summary>
	[Guid("55EF0065-FDFF-469B-B693-8EBFC56B3B3B")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class HotLinkVBScriptEngineClass : HotLinkVBScriptEngine, IAnnotationExpressionEngine, ICodedValueAttributes, ESRI.ArcGIS.esriSystem.IPersistStream
	{
		/// <summary>
		/// Name, parameter list and expression are marshaled as BSTRs, and the function text is
		/// returned the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string CreateFunction([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string parameters, [In, MarshalAs(UnmanagedType.BStr)] string Expression);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IAnnotationExpressionParser SetExpression([In, MarshalAs(UnmanagedType.BStr)] string preCode, [In, MarshalAs(UnmanagedType.BStr)] string Expression);
		
		/// <summary>
		/// Takes a whole block of code plus the name of a function to run, and returns a parser
		/// object as SetExpression does.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IAnnotationExpressionParser SetCode([In, MarshalAs(UnmanagedType.BStr)] string fullCode, [In, MarshalAs(UnmanagedType.BStr)] string runFunction);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Load reads state from the stream's current position, so it pairs with an earlier Save to
		/// the same stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
	}
}
