/*
 * Gives managed code a COM query definition. A caller sets Tables, SubFields and WhereClause as
 * strings, and then Evaluate returns the rows as an ICursor. Evaluate takes no arguments, so the
 * query it runs comes only from the properties set beforehand.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// No TypeLibType FCanCreate flag is set on this class, unlike PntClass.
	/// </summary>
	[Guid("FBF57160-A05D-11D4-A64C-0008C711C8C1")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class QueryDefClass : QueryDef, IQueryDef
	{
		#region QueryDef Members

		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ICursor Evaluate();

		#endregion
        /// <summary>
        /// These string properties carry no BStr attribute, so they use default string marshaling
        /// for both get and set.
        /// </summary>
        public virtual extern string SubFields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern string Tables { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern string WhereClause { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
