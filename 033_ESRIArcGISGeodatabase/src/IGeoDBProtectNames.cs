using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Summary description for IGeoDBProtectNames.
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[Guid("C2697CBC-3D8A-4888-AE34-5C35180181A6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeoDBProtectNames
	{
		#region Methods

		#region Role():void - Method
		/// <summary>
		/// Summary of Role.
		/// </summary>
		void Role();
		#endregion Role():void - Method

		#region DatasetType():void - Method
		/// <summary>
		/// Summary of DatasetType.
		/// </summary>
		void DatasetType();
		#endregion DatasetType():void - Method

		#region SelectionIDs():void - Method
		/// <summary>
		/// Summary of SelectionIDs.
		/// </summary>
		void SelectionIDs();
		#endregion SelectionIDs():void - Method

		#region DefQuery():void - Method
		/// <summary>
		/// Summary of DefQuery.
		/// </summary>
		void DefQuery();
		#endregion DefQuery():void - Method

		#region ModelType():void - Method
		/// <summary>
		/// Summary of ModelType.
		/// </summary>
		void ModelType();
		#endregion ModelType():void - Method

		#region Rule():void - Method
		/// <summary>
		/// Summary of Rule.
		/// </summary>
		void Rule();
		#endregion Rule():void - Method

		#region EnumNameMapping():void - Method
		/// <summary>
		/// Summary of EnumNameMapping.
		/// </summary>
		void EnumNameMapping();
		#endregion EnumNameMapping():void - Method

		#region InvalidArea():void - Method
		/// <summary>
		/// Summary of InvalidArea.
		/// </summary>
		void InvalidArea();
		#endregion InvalidArea():void - Method

		#region EventNotificationOnValidate():void - Method
		/// <summary>
		/// Summary of EventNotificationOnValidate.
		/// </summary>
		void EventNotificationOnValidate();
		#endregion EventNotificationOnValidate():void - Method

		#region Topology():void - Method
		/// <summary>
		/// Summary of Topology.
		/// </summary>
		void Topology();
		#endregion Topology():void - Method

		#region XYRank():void - Method
		/// <summary>
		/// Summary of XYRank.
		/// </summary>
		void XYRank();
		#endregion XYRank():void - Method

		#region ZRank():void - Method
		/// <summary>
		/// Summary of ZRank.
		/// </summary>
		void ZRank();
		#endregion ZRank():void - Method

		#region EdgeCount():void - Method
		/// <summary>
		/// Summary of EdgeCount.
		/// </summary>
		void EdgeCount();
		#endregion EdgeCount():void - Method

		#region Classes():void - Method
		/// <summary>
		/// Summary of Classes.
		/// </summary>
		void Classes();
		#endregion Classes():void - Method

		#region ElementID():void - Method
		/// <summary>
		/// Summary of ElementID.
		/// </summary>
		void ElementID();
		#endregion ElementID():void - Method

		#region ConfigKeyword():void - Method
		/// <summary>
		/// Summary of ConfigKeyword.
		/// </summary>
		void ConfigKeyword();
		#endregion ConfigKeyword():void - Method

		#region CopyDataset():void - Method
		/// <summary>
		/// Summary of CopyDataset.
		/// </summary>
		void CopyDataset();
		#endregion CopyDataset():void - Method

		#region ReplicaName():void - Method
		/// <summary>
		/// Summary of ReplicaName.
		/// </summary>
		void ReplicaName();
		#endregion ReplicaName():void - Method

		#region DeltaFile():void - Method
		/// <summary>
		/// Summary of DeltaFile.
		/// </summary>
		void DeltaFile();
		#endregion DeltaFile():void - Method

		#endregion Methods
	}
}
