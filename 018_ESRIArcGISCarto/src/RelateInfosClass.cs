/*
 * Wraps a COM-created collection of relate info objects. Items are added and removed by index
 * through extern calls into the native collection, and the whole collection can be persisted as
 * XML or to a binary COM stream. No class interface is generated, so callers use IRelateInfos or
 * one of the persistence interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	// Summary:
	//     Collection of RelateInfo objects.
	[Guid("034FEC0E-F833-460F-A9C7-7C719074C1F3")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class RelateInfosClass : RelateInfos, IRelateInfos, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist
	{
		/// <summary>
		/// Index is a zero-free int chosen by the caller; what happens when it is out of range is
		/// left to the native collection.
		/// </summary>
		public extern virtual void Remove([In()] int Index);

		public extern virtual void RemoveAll();

		/// <summary>
		/// Add takes no index, so the native collection decides where the item lands; Insert below
		/// lets the caller choose the position.
		/// </summary>
		public extern virtual void Add([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IRelateInfo RelateInfo);

		public extern virtual void Insert([In()] int Index, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IRelateInfo RelateInfo);

		public extern virtual void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		public extern virtual void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_MinNamespaceSupported();

		public extern virtual void GetClassID(out Guid pClassID);

		public extern virtual void IsDirty();

		public extern virtual void Load([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		public extern virtual void Save([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In()] int fClearDirty);

		public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Explicit IPersist copy of GetClassID, reached only through a cast to IPersist.
		/// </summary>
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
	}
}
