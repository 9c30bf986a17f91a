/*
 * Declares .NET wrappers for four COM classes: a product collection, a product manager, a
 * relationship and a relationship collection. Each class carries ComImport and a Guid, so
 * constructing one asks COM to create the object registered under that CLSID. Every extern member
 * is bound to the COM object's implementation rather than to a C# body. ClassInterfaceType.None
 * means no class interface is generated, so callers reach the objects through the listed
 * interfaces. Members shared by several interfaces get a separate explicit binding for each
 * interface.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// The Guid is the CLSID used to activate the COM object, so changing it would point the
    /// wrapper at a different or unregistered class.
    /// </summary>
    [Guid("2F3FE0F1-CB21-4306-937E-CC08D738896A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class PCatProductCollectionClass : PCatProductCollection, IPCatEntryCollection, ICDBObjectCollection, IPCatProductCollection
    {
        /// <summary>
        /// For the same index argument, Entry returns the general IPCatEntry type while Item
        /// returns IPCatProduct.
        /// </summary>
        public virtual extern IPCatEntry Entry(int lIndex);

        /// <summary>
        /// Count and this Entry are reachable only through an IPCatProductCollection reference,
        /// because explicit interface members are not visible on the class type.
        /// </summary>
        extern int IPCatProductCollection.Count { get; }
        extern IPCatEntry IPCatProductCollection.Entry(int lIndex);

        public virtual extern IPCatProduct Item(int lIndex);
    }

    [Guid("52C4AA6E-9659-4DF2-823A-A6EF4F8F64B0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class PCatProductManagerClass : PCatProductManager, ICDBManager, IPCatManager, IPCatProductManager, ICDBUpgrade
    {
        public virtual extern void Store();

        public virtual extern void Cancel();

        public virtual extern void Initialize(IProductEnvironment pProductEnvironment);

        public virtual extern void Shutdown();

        public virtual extern void Refresh(bool bRecycle);

        public virtual extern void Clear();

        /// <summary>
        /// IPCatManager and IPCatProductManager declare the same ID, Name, lifecycle and LastMod
        /// members. Each group is bound explicitly, so a call made through either interface reaches
        /// the COM object through that interface.
        /// </summary>
        extern string IPCatManager.ID { get; }
        extern string IPCatManager.Name { get; }
        extern void IPCatManager.Store();
        extern void IPCatManager.Cancel();
        extern void IPCatManager.Initialize(IProductEnvironment pProductEnvironment);
        extern void IPCatManager.Shutdown();
        extern void IPCatManager.Refresh(bool bRecycle);
        extern string IPCatManager.LastMod { get; }
        extern bool IPCatManager.IsEditable { get; }
        extern void IPCatManager.Clear();

        public virtual extern IPCatEntry GetEntryByID(ESRI.ArcGIS.esriSystem.UID pEntryID);

        extern string IPCatProductManager.ID { get; }
        extern string IPCatProductManager.Name { get; }
        extern void IPCatProductManager.Store();
        extern void IPCatProductManager.Cancel();
        extern void IPCatProductManager.Initialize(IProductEnvironment pProductEnvironment);
        extern void IPCatProductManager.Shutdown();
        extern void IPCatProductManager.Refresh(bool bRecycle);
        extern string IPCatProductManager.LastMod { get; }
        extern bool IPCatProductManager.IsEditable { get; }
        extern void IPCatProductManager.Clear();
        extern IPCatEntry IPCatProductManager.GetEntryByID(ESRI.ArcGIS.esriSystem.UID pEntryID);

        public virtual extern IPCatProduct GetProductById(ESRI.ArcGIS.esriSystem.UID pUID);

        public virtual extern IPCatProduct GetProductByName(string sName, IPCatSeries pParentSeries);

        public virtual extern IPCatProductCollection GetAll();

        public virtual extern IPCatProductCollection GetRelatedProducts(IPCatSeries pPCatSeries);

        public virtual extern IPCatProduct CreateProduct(string sName, string sDescription, bool bVisible, string sProductCode, string sBarcode, string sReferenceCode, IPCatSeries pPCatSeriesParent, IPCatEntryType pPCatEntryType, ICKBFile pMXD);

        public virtual extern void DeleteProduct(bool bDeleteDescendants, IPCatProduct pPCatProduct, ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// Compare and Upgrade fill ICDBUpgrade. Compare returns its comparison result and also
        /// reports iUpgradeCount through an out parameter. Upgrade takes the same workspace,
        /// tool-version manager and flag, plus an ITrackCancel.
        /// </summary>
        public virtual extern cdbVOCompare Compare(ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, ICDBToolVersionManager pCDBToolVersionManager, bool bIsCKB, out uint iUpgradeCount);

        public virtual extern cdbUpgradeError Upgrade(ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, ICDBToolVersionManager pCDBToolVersionManager, bool bIsCKB, ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    }

    [Guid("31B88290-AB21-43AC-A6C2-4176CF8D37B7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class PCatRelationshipClass : PCatRelationship, ICDBObject, ICDBRelationship, IPCatRelationship
    {
        /// <summary>
        /// IsEqual is exposed publicly here and bound again through ICDBRelationship and
        /// IPCatRelationship.
        /// </summary>
        public virtual extern bool IsEqual(ICDBObject pCDBObject);

        extern ESRI.ArcGIS.esriSystem.UID ICDBRelationship.ID { get; }
        extern string ICDBRelationship.Creator { get; }
        extern string ICDBRelationship.CreationDate { get; }
        extern string ICDBRelationship.Editor { get; }
        extern string ICDBRelationship.LastMod { get; }
        extern bool ICDBRelationship.IsEqual(ICDBObject pCDBObject);

        extern ESRI.ArcGIS.esriSystem.UID IPCatRelationship.ID { get; }
        extern string IPCatRelationship.Creator { get; }
        extern string IPCatRelationship.CreationDate { get; }
        extern string IPCatRelationship.Editor { get; }
        extern string IPCatRelationship.LastMod { get; }
        extern bool IPCatRelationship.IsEqual(ICDBObject pCDBObject);
        /// <summary>
        /// ToolID, OriginID and DestID are settable only through IPCatRelationship, while every
        /// other relationship property here is read-only.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID IPCatRelationship.ToolID { get; set; }
        extern ESRI.ArcGIS.esriSystem.UID IPCatRelationship.OriginID { get; set; }
        extern ESRI.ArcGIS.esriSystem.UID IPCatRelationship.DestID { get; set; }
    }

    [Guid("3C5C88F2-9430-40B0-94DD-D2E8E2980457")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class PCatRelationshipCollectionClass : PCatRelationshipCollection, ICDBObjectCollection, IPCatRelationshipCollection
    {
        /// <summary>
        /// Count is reachable only through IPCatRelationshipCollection, while Item is public on the
        /// class.
        /// </summary>
        extern int IPCatRelationshipCollection.Count { get; }
        public virtual extern IPCatRelationship Item(int lIndex);
    }
}
