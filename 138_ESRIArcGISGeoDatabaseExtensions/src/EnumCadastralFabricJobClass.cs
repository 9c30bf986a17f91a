/*
 * Wraps a COM-created enumerator whose entries each pair a cadastral fabric with a job string and
 * an integer id. Every member is extern InternalCall, so the runtime forwards each call to the COM
 * object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("354B34A9-060A-4796-A124-345051AED324")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class EnumCadastralFabricJobClass : EnumCadastralFabricJob, IEnumCadastralFabricJob, IEnumCadastralFabricJobImpl
	{
		#region IEnumCadastralFabricJobImpl Members

		/// <summary>
		/// All three parameters are ref and marked in/out, so Next writes the entry back into the
		/// caller's variables instead of returning it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Next([In][Out][MarshalAs(UnmanagedType.Interface)] ref ICadastralFabric CadastralFabric, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Job, [In][Out] ref int JobID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] ICadastralFabric CadastralFabric, [In][MarshalAs(UnmanagedType.BStr)] string Job, [In] int JobID);

		#endregion
	}
}
