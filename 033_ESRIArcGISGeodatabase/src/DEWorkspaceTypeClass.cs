/*
 * Wraps a creatable COM object that builds data elements and values from strings, validates data
 * types and values, and clones itself. Every member is an extern stub that the runtime forwards to
 * the COM class in the Guid attribute. Results are interface wrappers, and validation outcomes
 * come back as IGPMessage objects rather than as return codes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("DE546F38-3266-48D2-BFE8-61FA0BAEF5D1")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class DEWorkspaceTypeClass : DEWorkspaceType, IDEWorkspaceType, IGxFilterInfo, IDataElementType, IGPDataType, ESRI.ArcGIS.esriSystem.IClone
	{
		/// <summary>
		/// Both strings go in as BSTRs. The second one carries the workspace to use, and the COM
		/// object decides how an empty value is handled.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IDataElement CreateOutputDataElement([In][MarshalAs(UnmanagedType.BStr)] string CatalogPath, [In][MarshalAs(UnmanagedType.BStr)] string optionalWorkspace);

		/// <summary>
		/// The text is parsed on the COM side, and the resulting value is returned as an IGPValue
		/// wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPValue CreateValue([In][MarshalAs(UnmanagedType.BStr)] string text);

		/// <summary>
		/// Checks another data type against this one and reports the result in the returned
		/// message.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPMessage ValidateDataType([In][MarshalAs(UnmanagedType.Interface)] IGPDataType Type);

		/// <summary>
		/// The value and the domain travel as two interface pointers in that order, and the check's
		/// outcome is in the returned IGPMessage.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPMessage ValidateValue([In][MarshalAs(UnmanagedType.Interface)] IGPValue Value, [In][MarshalAs(UnmanagedType.Interface)] IGPDomain Domain);

		/// <summary>
		/// Clone, Assign, IsEqual and IsIdentical are the IClone set, each taking or returning
		/// IClone references.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
	}
}
