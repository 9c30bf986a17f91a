/*
 * Exposes a COM-created related record group to .NET as a ComImport class, so each extern member
 * runs in the native object and no managed state is kept. The group is persisted either as XML
 * through Serialize and Deserialize or to a binary COM stream through Load and Save.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("18104F0C-5BB0-424A-BE21-0D8F6AE4C833")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class RelatedRecordGroupClass : RelatedRecordGroup, IRelatedRecordGroup, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist
	{
		public extern virtual void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		public extern virtual void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// Returns the minimum XML namespace supported, as a BSTR marshalled to a .NET string.
		/// </summary>
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_MinNamespaceSupported();

		public extern virtual void GetClassID(out Guid pClassID);

		public extern virtual void IsDirty();

		public extern virtual void Load([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		public extern virtual void Save([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In()] int fClearDirty);

		public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// A second GetClassID, declared explicitly for IPersist, so it is reachable only through a
		/// cast to that interface.
		/// </summary>
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
	}
}
