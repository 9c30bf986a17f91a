/*
 * Declares a managed proxy for a COM class. Constructing it creates the native object named by the
 * Guid attribute, and each extern InternalCall member is forwarded to that object instead of
 * running in .NET. Strings cross as BSTRs and interface results come back wrapped, while a failing
 * HRESULT surfaces as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{

	/// <summary>
	/// ComImport makes new() call CoCreateInstance for this Guid, so the COM class must be
	/// registered or construction throws a COMException.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("AA157207-E079-11D2-9F48-00C04F6BC6A5")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]	
	public class AnnotationVBScriptEngineClass : AnnotationVBScriptEngine, IAnnotationExpressionEngine, ICodedValueAttributes, ESRI.ArcGIS.esriSystem.IPersistStream
	{
		#region AnnotationVBScriptEngine Methods

		/// <summary>
		/// The three arguments go out as BSTRs, and the returned BSTR is copied into a managed
		/// string by the marshaler.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string CreateFunction ([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string parameters
			, [In, MarshalAs(UnmanagedType.BStr)] string Expression);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IAnnotationExpressionParser SetExpression ([In, MarshalAs(UnmanagedType.BStr)] string preCode, [In, MarshalAs(UnmanagedType.BStr)] string Expression);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IAnnotationExpressionParser SetCode ([In, MarshalAs(UnmanagedType.BStr)] string fullCode, [In, MarshalAs(UnmanagedType.BStr)] string runFunction);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is an int because it mirrors a COM BOOL; nonzero asks the object to reset
        /// its dirty state after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax( out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		#endregion
	}
}
