/*
 * Wraps a COM collection of IDomain objects. Add pairs a domain with a BSTR name, GetDomain looks
 * one up by that name, GetDomainByIndex looks one up by integer position, and Clear acts on the
 * whole collection. All entries are held by the COM object rather than by this class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("99F5E8E8-05D6-453A-9B82-46834D6B8846")]
	public class PLTSJoinedRowDomainsClass : PLTSJoinedRowDomains, IPLTSJoinedRowDomains
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDomain pDomain);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDomain GetDomain([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDomain GetDomainByIndex([In] int index);
	}
}
