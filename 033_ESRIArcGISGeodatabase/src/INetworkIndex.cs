/*
 * Extends INetwork with index management. It creates a forward star from a state flag and optional
 * junction, edge and turn weights, and creates element browsers by element type. It also
 * initializes against a workspace, connection properties and table prefix. The remaining calls
 * open, flush, close, rehydrate, build or drop table indexes, purge elements and delete the index.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("0d40e526-9575-45d4-aae2-1c74c90bdd2f")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetworkIndex : INetwork
	{
		IForwardStar CreateForwardStar([In] bool honorState, [In] INetWeight JunctionWeight, [In] INetWeight FromToEdgeWeight, [In] INetWeight ToFromEdgeWeight, [In] INetWeight turnWeight);
		IEnumNetEID CreateNetBrowser([In] esriElementType ElementType);
		/// <summary>
		/// tablePrefix is marshaled as a BSTR.
		/// </summary>
		void Initialize ([In] IWorkspace pWorkspace, [In] IPropertySet pConnectionProperties, [In, MarshalAs(UnmanagedType.BStr)] string tablePrefix);
		void Open([In] esriNetworkAccess networkAccess);
		void Close();
		void Flush();
		void Rehydrate();
		void CreateTableIndexes();
		void DropTableIndexes();
		void PurgeElements();
		void PurgeAssociationsElements();
		void DeleteIndex();
	}
}
