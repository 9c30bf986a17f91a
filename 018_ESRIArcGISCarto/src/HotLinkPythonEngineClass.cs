/*
 * Managed wrapper for a creatable COM class that exposes the annotation expression engine and
 * IPersistStream. Every method is an extern stub that the runtime forwards to the native object,
 * so there is no managed logic here to change.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// <para>This engine will support both 
	/// Hotlinks and annotation rules where the expressions are written in the Python scripting language.</para>
	/// </summary>
	[Guid("FF7D30A3-38FA-67D1-780A-BEBB61C0E599")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class HotLinkPythonEngineClass : HotLinkPythonEngine, IAnnotationExpressionEngine, ICodedValueAttributes, ESRI.ArcGIS.esriSystem.IPersistStream
	{
	    /// <summary>
	    /// Strings cross as BSTRs in both directions, and the generated function text comes back as
	    /// the return value.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string CreateFunction([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string parameters, [In, MarshalAs(UnmanagedType.BStr)] string Expression);

		/// <summary>
		/// Returns a parser interface rather than a string, so callers work with the result through
		/// IAnnotationExpressionParser.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IAnnotationExpressionParser SetExpression([In, MarshalAs(UnmanagedType.BStr)] string preCode, [In, MarshalAs(UnmanagedType.BStr)] string Expression);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IAnnotationExpressionParser SetCode([In, MarshalAs(UnmanagedType.BStr)] string fullCode, [In, MarshalAs(UnmanagedType.BStr)] string runFunction);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		
		/// <summary>
		/// Under IPersistStream, a nonzero fClearDirty asks the object to reset its dirty state
		/// after writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Reports an upper bound, in bytes, for what Save will write, returned through a
		/// ULARGE_INTEGER struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
	}
}
