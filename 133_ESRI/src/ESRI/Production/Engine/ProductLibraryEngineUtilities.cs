using System;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Summary description for ProductLibraryEngineUtilities.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1409:ComVisibleTypesShouldBeCreatable", Justification = "Auto-Generated Code")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ProductLibraryEngineUtilities
    {
        /// <summary>
        /// One shared utilities instance serves every static wrapper in this class. It is public,
        /// so any caller can replace it, and the replacement then affects all later calls.
        /// </summary>
        public static IPLTSUtils m_ipUtils = new PLTSUtilsClass();

        /// <summary>
        /// Create Internal Utilities Object.
        /// </summary>
        static public void InitializeInternalUtilities()
        {
            // Replaces the shared instance that every method below forwards to. Calls made
            // afterwards use the new object.
            m_ipUtils = new PLTSUtilsClass();
        }

        /// <summary>
        /// Set Production Properties.
        /// </summary>
        /// <param name="strPLWorkspacePath"></param>
        /// <param name="strPLUserName"></param>
        /// <param name="strPDWorkspacePath"></param>
        /// <param name="strPDUserName"></param>
        /// <param name="strDataModel"></param>
        /// <param name="strDataModelVersion"></param>
        /// <param name="strProductClass"></param>
        /// <param name="strProductClassVersion"></param>
        static public void SetProductionProperties(string strPLWorkspacePath, string strPLUserName, string strPDWorkspacePath, string strPDUserName, string strDataModel, string strDataModelVersion, string strProductClass, string strProductClassVersion)
        {
            // Stores production settings on the shared utilities instance, so they apply to later
            // calls through this class. Each class here creates its own instance, so those calls
            // may not see these settings.
            m_ipUtils.SetProductionProperties(strPLWorkspacePath, strPLUserName, strPDWorkspacePath, strPDUserName, strDataModel, strDataModelVersion, strProductClass, strProductClassVersion);
        }

        /// <summary>
        /// This is the CDBModelVersion that should be used when the user is not editing under a custom data model.
        /// this should not be used when extending a data model.
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        /// <param name="pUID"></param>
        /// <returns></returns>
        static public ICKBModelVersion ProductLibrary_GetCKBModelVersionById(IProductLibrary ipProductLibrary, UID pUID)
        {
            // Returns the model version for the given ID, for use when no custom data model is
            // being edited.
            return m_ipUtils.ProductLibrary_GetCKBModelVersionById(ipProductLibrary, pUID);
        }

        /// <summary>
        /// This function retrieves a list of files in the DataModel (unversioned) table.
        /// This list should be a list of all files that are apart of every version of the
        /// data model. there are not sets of optional files associated with any given data model.
        /// breaking compatability between
        /// data model versions should be done by extending the data model.
        /// return length 0 indicates no files in list.
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        /// <param name="ipUID"></param>
        /// <returns></returns>
        static public IBSTRArray DataModel_GetFileListByID(IProductLibrary ipProductLibrary, UID ipUID)
        {
            // A returned array of length 0 means the data model lists no files. It does not signal
            // an error.
            return m_ipUtils.DataModel_GetFileListByID(ipProductLibrary, ipUID);
        }

        /// <summary>
        /// Retrieves the list of files of the data model with the given name.
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        /// <param name="stringDataModelName"></param>
        /// <returns></returns>
        static public IBSTRArray DataModel_GetFileList(IProductLibrary ipProductLibrary, string stringDataModelName)
        {
            return m_ipUtils.DataModel_GetFileList(ipProductLibrary, stringDataModelName);
        }

        /// <summary>
        /// Retrieves the list of files of the given version of a data model.
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        /// <param name="stringDataModelName"></param>
        /// <param name="stringDataModelVersion"></param>
        /// <returns></returns>
        static public IBSTRArray DataModelVersion_GetFileList(IProductLibrary ipProductLibrary, string stringDataModelName, string stringDataModelVersion)
        {
            return m_ipUtils.DataModelVersion_GetFileList(ipProductLibrary, stringDataModelName, stringDataModelVersion);
        }

        /// <summary>
        /// Retrieves the list of files of the data model version with the given ID.
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        /// <param name="ipUID"></param>
        /// <returns></returns>
        static public IBSTRArray DataModelVersion_GetFileListByID(IProductLibrary ipProductLibrary, UID ipUID)
        {
            return m_ipUtils.DataModelVersion_GetFileListByID(ipProductLibrary, ipUID);
        }

        /// <summary>
        /// Removes a file from the FileName list in the DataModel table.
        /// Every actual file name will be compared so no file
        /// will be unintentionally deleted.
        /// Will raise an error if a file does not exist.
        /// No longer depricated, 5/31/2005: enbaled for non-blob access
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        /// <param name="ipModelID"></param>
        /// <param name="stringFileName"></param>
        static public void DataModel_DeleteFileByID(IProductLibrary ipProductLibrary, UID ipModelID, string stringFileName)
        {
            // Raises an error if the named file is not in the data model's file list.
            m_ipUtils.DataModel_DeleteFileByID(ipProductLibrary, ipModelID, stringFileName);
        }

        /// <summary>
        /// Removes a file from the FileName list in the DataModel table.
        /// Every actual file name will be compared so no file
        /// will be unintentionally deleted.
        /// Will raise an error if a file does not exist.
        /// No longer depricated, 5/31/2005: enbaled for non-blob access
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        /// <param name="ipModelVersionID"></param>
        /// <param name="stringFileName"></param>
        static public void DataModelVersion_DeleteFileByID(IProductLibrary ipProductLibrary, UID ipModelVersionID, string stringFileName)
        {
            // Same rule as the data model overload, but applied to the file list of a single data
            // model version.
            m_ipUtils.DataModelVersion_DeleteFileByID(ipProductLibrary, ipModelVersionID, stringFileName);
        }

        /// <summary>
        /// Replaces existing file on the Data Model object with a new file, does not store any name reference information.
        /// Also will set the FileName property to the new file name.
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        /// <param name="ipUID"></param>
        /// <param name="stringExistingFileName"></param>
        /// <param name="stringNewFileName"></param>
        static public void DataModel_ReplaceFile(IProductLibrary ipProductLibrary, UID ipUID, string stringExistingFileName, string stringNewFileName)
        {
            // Also sets the stored FileName to the new name. No reference to the old name is kept.
            m_ipUtils.DataModel_ReplaceFile(ipProductLibrary, ipUID, stringExistingFileName, stringNewFileName);
        }

        /// <summary>
        /// Replaces existing file on the Data Model Version object with a new file, does not store any name reference information.
        /// Also will set the FileName property to the new file name.
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        /// <param name="ipUID"></param>
        /// <param name="stringExistingFileName"></param>
        /// <param name="stringNewFileName"></param>
        static public void DataModelVersion_ReplaceFile(IProductLibrary ipProductLibrary, UID ipUID, string stringExistingFileName, string stringNewFileName)
        {
            m_ipUtils.DataModelVersion_ReplaceFile(ipProductLibrary, ipUID, stringExistingFileName, stringNewFileName);
        }

        /// <summary>
        /// Add a relationship betwen the currently checked out product library entry and a file
        /// </summary>
        /// <param name="ipProductEnvironment"></param>
        /// <param name="ipPcatEntry"></param>
        /// <param name="ipCKBFile"></param>
        static public void AddEntryFileRelationship(IProductEnvironment ipProductEnvironment, IPCatEntry ipPcatEntry, ICKBFile ipCKBFile)
        {
            // The relationship is added to the entry that is currently checked out in the given
            // environment.
            m_ipUtils.AddEntryFileRelationship(ipProductEnvironment, ipPcatEntry, ipCKBFile);
        }

        /// <summary>
        /// Create a new product library file
        /// </summary>
        /// <param name="ipProductionWorkspace"></param>
        /// <param name="strFilename">Name of the file</param>
        /// <param name="strDescription">Description of file</param>
        /// <param name="strComment">Comment for the file</param>
        /// <param name="strFileLocation">Target location of the Schema lock file</param>
        /// <param name="strMetadata">XML Text containing the Metadata for the file</param>
        /// <param name="ipAssociatedID">Associated ID</param>
        /// <returns>UID of newly created file</returns>
        static public UID ProductLibrary_CreateCKBFile(IProductionWorkspace ipProductionWorkspace, string strFilename,
            string strDescription, string strComment, string strFileLocation, string strMetadata, UID ipAssociatedID)
        {
            // Returns the UID of the new file record. The location argument is where the schema
            // lock file is written.
            return m_ipUtils.ProductLibrary_CreateCKBFile(ipProductionWorkspace, strFilename, strDescription, strComment, strFileLocation, strMetadata, ipAssociatedID);
        }

        /// <summary>
        /// Used for file objects only will, extract the file with the specific name to the checkoutlocation
        /// file must be of type ICKBFile. Metadata will be copied to disk.
        /// </summary>
        /// <param name="ipProductionWorkspace"></param>
        /// <param name="ipPCatEntryID"></param>
        /// <param name="sFileName"></param>
        /// <param name="sCheckoutLocation"></param>
        static public bool ProductLibrary_CheckoutCKBFile(IProductionWorkspace ipProductionWorkspace, UID ipPCatEntryID, string sFileName, string sCheckoutLocation, bool blnOverwrite)
        {
            // Returns the callee's success flag. The file's metadata is also written to disk.
            return m_ipUtils.ProductLibrary_CheckoutCKBFile(ipProductionWorkspace, ipPCatEntryID, sFileName, sCheckoutLocation, blnOverwrite);
        }

        /// <summary>
        /// Used for Ckb file objects only, extract the file with the specific name to the checkoutlocation
        /// file must be of type ICKBFile. Extract the metadata XML to the sMetadata param.
        /// </summary>
        /// <param name="ipProductionWorkspace"></param>
        /// <param name="ipPCatEntryID"></param>
        /// <param name="sFileName"></param>
        /// <param name="sCheckoutLocation"></param>
        static public bool ProductLibrary_CheckinCKBFile(IProductionWorkspace ipProductionWorkspace, UID ipPCatEntryID, string sFileName, string sCheckoutLocation, string sMetadata)
        {
            // The metadata string is passed through with the file.
            return m_ipUtils.ProductLibrary_CheckinCKBFile(ipProductionWorkspace, ipPCatEntryID, sFileName, sCheckoutLocation, sMetadata);
        }

        /// <summary>
        /// Used for file objects only will, extract the file with the specific name to the checkoutlocation,
        /// file must be of type ICKBFile.  Optionally returns a metadata string associated with the file.
        /// </summary>
        /// <param name="ipProductionWorkspace"></param>
        /// <param name="ipPCatEntryID"></param>
        /// <param name="sFileName"></param>
        /// <param name="sCheckoutLocation"></param>
        static public bool ProductLibrary_GetFileToDisk(IProductionWorkspace ipProductionWorkspace, UID ipPCatEntryID, string sFileName, string sCheckoutLocation, bool blnOverwrite)
        {
            // blnOverwrite controls whether an existing file at the checkout location may be
            // replaced.
            return m_ipUtils.ProductLibrary_GetFileToDisk(ipProductionWorkspace, ipPCatEntryID, sFileName, sCheckoutLocation, blnOverwrite);

        }

        /// <summary>
        /// From the data model, checkout a file to a FILE folder on disk, make sure it can be overwritten,
        /// if necessary.
        /// Does not overwrite a .mdb or .gdb, if ones exists on disk, the function will fail.
        /// Throws an exception of the file did not exist in the DataModel
        /// will distinguish between mdbs and gdbs as well.
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        /// <param name="ipModelID"></param>
        /// <param name="strFilename"></param>
        /// <param name="strFolderPath"></param>
        static public void DataModel_GetFileToDisk(IProductLibrary ipProductLibrary, UID ipModelID, string strFilename, string strFolderPath, bool blnOverwrite)
        {
            // An existing .mdb or .gdb on disk is not overwritten, and the call fails instead. A
            // file missing from the data model raises an exception.
            m_ipUtils.DataModel_GetFileToDisk(ipProductLibrary, ipModelID, strFilename, strFolderPath, blnOverwrite);
        }

        /// <summary>
        /// From the data model, checkout a file to a FILE folder on disk, make sure it can be overwritten,
        /// if necessary.
        /// Does not overwrite a .mdb or .gdb, if ones exists on disk, the function will fail.
        /// Throws an exception of the file did not exist in the DataModel
        /// distinguishes between mdbs and gdbs as well.
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        /// <param name="ipModelVersionID"></param>
        /// <param name="strFilename"></param>
        /// <param name="strFolderPath"></param>
        static public void DataModelVersion_GetFileToDisk(IProductLibrary ipProductLibrary, UID ipModelVersionID, string strFilename, string strFolderPath, bool blnOverwrite)
        {
            // Same rules as DataModel_GetFileToDisk, but resolved against a data model version ID.
            m_ipUtils.DataModelVersion_GetFileToDisk(ipProductLibrary, ipModelVersionID, strFilename, strFolderPath, blnOverwrite);
        }

        /// <summary>
        /// This function will return the metadata string in the metadata variable of the
        /// CDB File that corresponds to the specific CDBObject ID.
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        /// <param name="ipModelID"></param>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        static public string DataModel_GetFileMetadata(IProductLibrary ipProductLibrary, UID ipModelID, string strFileName)
        {
            // Returns the metadata stored with the named file of the data model.
            return m_ipUtils.DataModel_GetFileMetadata(ipProductLibrary, ipModelID, strFileName);

        }

        /// <summary>
        /// This function will save the metadata string into the metadata variable of the
        /// CDB File that corresponds to the specific CDBObject ID.
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        /// <param name="ipModelID"></param>
        /// <param name="strFileName"></param>
        /// <param name="strMetadata"></param>
        static public void DataModel_SetFileMetadata(IProductLibrary ipProductLibrary, UID ipModelID, string strFileName, string strMetadata)
        {
            // Overwrites the metadata stored with the named file of the data model.
            m_ipUtils.DataModel_SetFileMetadata(ipProductLibrary, ipModelID, strFileName, strMetadata);
        }


        /// <summary>
        /// This function will return the metadata string in the metadata variable of the
        /// CDB File that corresponds to the specific CDBObject ID.  Data Model Version Version.
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        /// <param name="ipModelVersionID"></param>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        static public string DataModelVersion_GetFileMetadata(IProductLibrary ipProductLibrary, UID ipModelVersionID, string strFileName)
        {
            // Reads the metadata from the data model version's file record, not from the data
            // model's.
            return m_ipUtils.DataModelVersion_GetFileMetadata(ipProductLibrary, ipModelVersionID, strFileName);
        }

        /// <summary>
        /// This function will save the metadata string into the metadata variable of the
        /// CDB File that corresponds to the specific CDBObject ID.  Data Model Version Version.
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        /// <param name="ipModelVersionID"></param>
        /// <param name="strFileName"></param>
        /// <param name="strMetadata"></param>
        static public void DataModelVersion_SetFileMetadata(IProductLibrary ipProductLibrary, UID ipModelVersionID, string strFileName, string strMetadata)
        {
            // Writes the metadata to the data model version's file record, not to the data
            // model's.
            m_ipUtils.DataModelVersion_SetFileMetadata(ipProductLibrary, ipModelVersionID, strFileName, strMetadata);
        }

        /// <summary>
        /// Helper function that translates UIDs to CDB Workspace objects
        /// </summary>
        /// <param name="ipProductionWorkspace"></param>
        /// <param name="ipPCatEntryID"></param>
        /// <returns></returns>
        static public string ProductLibrary_GetEntryPathByID(IProductionWorkspace ipProductionWorkspace, UID ipPCatEntryID)
        {
            // Maps an entry ID to its entry path. ProductLibrary_GetIDByEntryPath performs the
            // reverse lookup.
            return m_ipUtils.ProductLibrary_GetEntryPathByID(ipProductionWorkspace, ipPCatEntryID);
        }


        /// <summary>
        /// Helper function that translates path names to CDB Workspace objects
        /// </summary>
        /// <param name="ipProductionWorkspace"></param>
        /// <param name="strEntryPath"></param>
        static public UID ProductLibrary_GetIDByEntryPath(IProductionWorkspace ipProductionWorkspace, string strEntryPath)
        {
            // Maps an entry path to its ID. ProductLibrary_GetEntryPathByID performs the reverse
            // lookup.
            return m_ipUtils.ProductLibrary_GetIDByEntryPath(ipProductionWorkspace, strEntryPath);
        }

        /// <summary>
        /// Get the appropriate ICDBObject from an ID
        /// </summary>
        static public ICDBObject ProductLibrary_GetProductLibraryObjectByID(IProductLibrary ipProductLibrary, UID ipEntryID)
        {
            // Looks up a library object by its ID.
            return m_ipUtils.ProductLibrary_GetProductLibraryObjectByID(ipProductLibrary, ipEntryID);
        }

        /// <summary>
        /// Get the appropriate ICDBObject from a Path
        /// </summary>
        static public ICDBObject ProductLibrary_GetProductLibraryObjectByPath(IProductLibrary ipProductLibrary, string strEntryPath)
        {
            // Looks up a library object by its path.
            return m_ipUtils.ProductLibrary_GetProductLibraryObjectByPath(ipProductLibrary, strEntryPath);
        }

        /// <summary>
        /// Get a collection of all objects that are children of the
        /// object at the specified path
        /// </summary>
        static public IProductLibraryObjectCollection ProductLibrary_GetChildObjectsByPath(IProductLibrary ipProductLibrary, string strEntryPath)
        {
            // Returns only the objects whose parent is the object at strEntryPath.
            return m_ipUtils.ProductLibrary_GetChildObjectsByPath(ipProductLibrary, strEntryPath);
        }

        /// <summary>
        /// Create A New Product and return it's EntryPath.
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        /// <param name="ipParentSeries"></param>
        /// <param name="strProductName"></param>
        /// <param name="sDescription"></param>
        /// <param name="bVisible"></param>
        /// <param name="sProductCode"></param>
        /// <param name="sBarcode"></param>
        /// <param name="sReferenceCode"></param>
        /// <param name="strMXD"></param>
        /// <param name="strXML"></param>
        /// <param name="ipPCatEntryType"></param>
        /// <returns></returns>
        static public string ProductLibrary_CreatePCatProduct(IProductLibrary ipProductLibrary, IPCatSeries ipParentSeries, string strProductName, string sDescription, bool bVisible,
            string sProductCode, string sBarcode, string sReferenceCode, string strMXD, string strXML, IPCatEntryType ipPCatEntryType)
        {
            // Returns the entry path of the new product, not the product object.
            return m_ipUtils.ProductLibrary_CreatePCatProduct(ipProductLibrary, ipParentSeries, strProductName, sDescription, bVisible, sProductCode, sBarcode, sReferenceCode, strMXD, strXML, ipPCatEntryType);
        }

        /// <summary>
        /// Create A new instance and return it;s entry path
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        /// <param name="ipParentProduct"></param>
        /// <param name="strInstanceName"></param>
        /// <param name="sDescription"></param>
        /// <param name="bVisible"></param>
        /// <param name="dRotation"></param>
        /// <param name="ipCKBSpatialRef"></param>
        /// <param name="strDatabase"></param>
        /// <param name="ipPCatEntryType"></param>
        /// <returns></returns>
        static public string ProductLibrary_CreatePCatInstance(IProductLibrary ipProductLibrary, IPCatProduct ipParentProduct, string strInstanceName, string sDescription, bool bVisible,
            double dRotation, ICKBSpatialRef ipCKBSpatialRef, string strDatabase, IPCatEntryType ipPCatEntryType)
        {
            // Returns the entry path of the new instance, which is created under ipParentProduct.
            return m_ipUtils.ProductLibrary_CreatePCatInstance(ipProductLibrary, ipParentProduct, strInstanceName, sDescription, bVisible, dRotation, ipCKBSpatialRef, strDatabase, ipPCatEntryType);
        }

        /// <summary>
        /// Create a new AOI
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        /// <param name="ipParentInstance"></param>
        /// <param name="strAoiName"></param>
        /// <param name="sDescription"></param>
        /// <param name="bVisible"></param>
        /// <param name="bVerified"></param>
        /// <param name="bUseData"></param>
        /// <param name="ipGeometry"></param>
        /// <param name="dMapScale"></param>
        /// <param name="dReferenceScale"></param>
        /// <param name="dCompilationScale"></param>
        /// <param name="ipPCatEntryType"></param>
        /// <returns></returns>
        static public string ProductLibrary_CreatePCatAOI(IProductLibrary ipProductLibrary, IPCatInstance ipParentInstance, string strAoiName, string sDescription, bool bVisible,
            bool bVerified, bool bUseData, IGeometry ipGeometry, double dMapScale, double dReferenceScale, double dCompilationScale, IPCatEntryType ipPCatEntryType)
        {
            // Returns the entry path of the new AOI. The geometry and the three scale values are
            // passed through unchanged.
            return m_ipUtils.ProductLibrary_CreatePCatAOI(ipProductLibrary, ipParentInstance, strAoiName, sDescription, bVisible, bVerified, bUseData, ipGeometry, dMapScale, dReferenceScale, dCompilationScale, ipPCatEntryType);
        }

        /// <summary>
        /// Push changes up to the database, will iterate through different types of
        /// Entries and do the appropriate checkin.   On error, calls abort and raises exception.
        /// the checkin version must be set (use another API function to get major, minor, edition, and revision)
        /// </summary>
        /// <param name="ipProductLibrary"></param>
        /// <param name="ipPLPathCollection"></param>
        /// <param name="blnKeepLocalCopy"></param>
        /// <param name="blnKeepCheckedOut"></param>
        /// <param name="blnOverWriteCurrentVersion"></param>
        /// <param name="tVersion"></param>
        /// <param name="strCheckinComments"></param>
        /// <param name="flagAllOrNothing"></param>
        /// <param name="ipTrackCancel"></param>
        static public void ProductLibrary_CheckInItems(IProductLibrary ipProductLibrary, IBSTRArray ipPLPathCollection, bool blnKeepLocalCopy, bool blnKeepCheckedOut, bool blnOverWriteCurrentVersion,
                tagCDBVersionData tVersion, string strCheckinComments, bool flagAllOrNothing, IGPMessages ipGPMessages, ITrackCancel ipTrackCancel)
        {
            // tVersion is a by-value copy in this wrapper. Any change the callee makes through ref
            // therefore never reaches this method's caller. The version must be set before the
            // call. On error the check-in is aborted and an exception is raised.
            m_ipUtils.ProductLibrary_CheckInItems(ipProductLibrary, ipPLPathCollection, blnKeepLocalCopy, blnKeepCheckedOut, blnOverWriteCurrentVersion, ref tVersion, strCheckinComments, flagAllOrNothing, ipGPMessages, ipTrackCancel);
        }

        /// <summary>
        /// Get privileges based off the IProductLibraryObject given
        /// </summary>
        static public productionUserPrivilege ProductLibrary_GetObjectPermissionsForCurrentUser(IProductLibrary ipProductLibrary, IProductLibraryObject ipPLObject)
        {
            // Returns the privileges the current user holds on the given object.
            return m_ipUtils.ProductLibrary_GetObjectPermissionsForCurrentUser(ipProductLibrary, ipPLObject);
        }

        /// <summary>
        /// Returns the privileges the current user holds on the whole library database, not on one
        /// object.
        /// </summary>
        static public productionUserPrivilege ProductLibrary_GetDatabasePermissionsForCurrentUser(IProductLibrary ipProductLibrary)
        {
            return m_ipUtils.ProductLibrary_GetDatabasePermissionsForCurrentUser(ipProductLibrary);
        }

        /// <summary>
        /// The public name is cased differently from the callee, ProductLibrary_ReSourceLayers.
        /// </summary>
        static public void ProductLibrary_ResourceLayers(IProductLibrary ipProductLibrary, IPCatProduct ipPCatProduct)
        {
            m_ipUtils.ProductLibrary_ReSourceLayers(ipProductLibrary, ipPCatProduct);
        }

        static public void ProductLibrary_DeleteFileByPath(IProductLibrary ipProductLibrary, string strFilePath)
        {
            m_ipUtils.ProductLibrary_DeleteFileByPath(ipProductLibrary, strFilePath);
        }

        /// <summary>
        /// Joins a parent library path and an object name using the library's own path rule.
        /// </summary>
        static public string Path_GetFullPath(string strParentPath, string strObjectName)
        {
            return m_ipUtils.ProductLibrary_GetFullPath(strParentPath, strObjectName);
        }

        /// <summary>
        /// Add files from the user's hard disk to the entry on the productlibrary defined by strEntryPath
        /// The parameter ipFilesList is a COM object that has each of the files to move along with
        /// an indicator for handling file conflicts.
        /// If the file does not exist on disk within the Product Library folder, this function will exit
        /// without any error.
        /// </summary>
        static public void ProductLibrary_AddFiles(IProductLibrary ipProductLibrary, string strParentPath, IEnumFileConflicts ipFilesList, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages)
        {
            // Returns without error if a listed file is not on disk within the library folder. The
            // conflict indicator on each item decides how clashes are handled.
            m_ipUtils.ProductLibrary_AddFiles(ipProductLibrary, strParentPath, ipFilesList, ipTrackCancel, ipGPMessages);
        }

        /// <summary>
        /// Move files on disk in product library.  The file will be in the strSourceFolder and must be moved from there
        /// to the strTargetFolder.
        /// If the file does not exist in the source folder, an exception must be thrown.
        /// This function will also be used to overwrite files.
        /// Based on the blnOverWriteExistingFiles, the fuction will need call DeleteFile to accomplish an overwrite.
        /// If the file already exists at the target folder, the function will also throw an exception.
        /// </summary>
        static public void ProductLibrary_MoveFiles(IProductLibrary ipProductLibrary, string strSourcePath, string strDestPath, IEnumFileConflicts ipFilesList, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages)
        {
            // Overwrites are carried out through the conflict entries in ipFilesList. Missing
            // source files and existing target files raise exceptions.
            m_ipUtils.ProductLibrary_MoveFiles(ipProductLibrary, strSourcePath, strDestPath, ipFilesList, ipTrackCancel, ipGPMessages);
        }

        /// <summary>
        /// Copy files on disk from one folder to another
        /// </summary>
        static public void ProductLibrary_CopyFiles(IProductLibrary ipProductLibrary, string strSourcePath, string strDestPath, IEnumFileConflicts ipFilesList, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages)
        {
            // Each item in ipFilesList carries its own conflict-handling choice.
            m_ipUtils.ProductLibrary_CopyFiles(ipProductLibrary, strSourcePath, strDestPath, ipFilesList, ipTrackCancel, ipGPMessages);
        }

        /// <summary>
        /// Copy files on disk from one folder to another
        /// </summary>
        static public void ProductLibrary_CopyFilesAsLink(IProductLibrary ipProductLibrary, string strSourcePath, string strDestPath, IEnumFileConflicts ipFilesList, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages)
        {
            // Same arguments as ProductLibrary_CopyFiles, but the targets are created as links.
            m_ipUtils.ProductLibrary_CopyFilesAsLink(ipProductLibrary, strSourcePath, strDestPath, ipFilesList, ipTrackCancel, ipGPMessages);
        }

        /// <summary>
        /// Remove a file on disk. If the file or folder does not exist on disk, no
        /// function should return.   Error only consistutes when there are problems
        /// with the deletion being prevented by other logic.
        /// </summary>
        static public void ProductLibrary_DeleteFiles(IProductLibrary ipProductLibrary, string strParentPath, IBSTRArray ipFileNames, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages)
        {
            // Paths that do not exist are skipped without error. Only deletions blocked by other
            // logic raise errors.
            m_ipUtils.ProductLibrary_DeleteFiles(ipProductLibrary, strParentPath, ipFileNames, ipTrackCancel, ipGPMessages);
        }

        /// <summary>
        /// Produces the conflict list that the move and copy methods take as input.
        /// </summary>
        static public IEnumFileConflicts ProductLibrary_IdentifyFileConflicts(IProductLibrary ipProductLibrary, string strSourcePath, string strDestPath, IBSTRArray ipFilesList, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages)
        {
            return m_ipUtils.ProductLibrary_IdentifyFileConflicts(ipProductLibrary, strSourcePath, strDestPath, ipFilesList, ipTrackCancel, ipGPMessages);
        }

        /// <summary>
        /// Produces the conflict list that ProductLibrary_AddFiles takes as input.
        /// </summary>
        static public IEnumFileConflicts ProductLibrary_IdentifyAddFileConflicts(IProductLibrary ipProductLibrary, string strTargetPath, IBSTRArray ipFilePaths, ITrackCancel ipTrackCancel, IGPMessages ipGPMessages)
        {
            return m_ipUtils.ProductLibrary_IdentifyAddFileConflicts(ipProductLibrary, strTargetPath, ipFilePaths, ipTrackCancel, ipGPMessages);
        }

        /// <summary>
        /// Checks the schema lock state of the listed tables.
        /// </summary>
        static public bool ProductLibrary_IsSchemaLocked(IProductEnvironment ipProductEnvironment, IBSTRArray ipTableList)
        {
            return m_ipUtils.ProductLibrary_IsSchemaLocked(ipProductEnvironment, ipTableList);
        }

        static public IBSTRArray ProductLibrary_GetSupportedSolutions(IProductLibrary ipProductLibrary)
        {
            // Returns the names of the solutions the library supports.
            return m_ipUtils.ProductLibrary_GetSupportedSolutions(ipProductLibrary);
        }

        /// <summary>
        /// Checks one solution name against the library's supported solutions.
        /// </summary>
        static public bool ProductLibrary_IsSolutionSupported(IProductLibrary ipProductLibrary, string strSolution)
        {
            return m_ipUtils.ProductLibrary_IsSolutionSupported(ipProductLibrary, strSolution);
        }
    }
}
