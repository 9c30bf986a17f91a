/*
 * Lists the services, folders and message settings of a server reached through an
 * IServerObjectManager, turning server configuration records into ServiceDescription arrays.
 * GetServiceDescriptionsEx picks the richest manager interface the object implements and hands the
 * resulting enumeration to createServiceDescriptions. That method applies whatever started-status
 * and folder filtering the chosen path has not already done. GetFolders, GetMessageFormats and
 * GetMessageVersion each query IServerObjectManager2, and each falls back to a default or an
 * exception when the manager lacks it. The manager is fixed in the constructor, and a supplied
 * connection is disposed with the catalog only when the caller asks for that.
 */
using System;
using ESRI.ArcGIS.webservices;
using ESRI.ArcGIS.Geometry;
using System.Xml.Serialization;
using System.Web.Services.Description;
using ESRI.ArcGIS.ADF.Web.ArcGISServer;
using ESRI.ArcGIS.Server;

using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.Schemas;
using System.Security.Permissions;
using System.Collections.Generic;

using System.Security;
using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    [Serializable]
    public class CatalogDcom : Catalog
    {
        /// <summary>
        /// Set only by the internal constructor; the public constructor leaves it null, so Dispose
        /// then has no connection to release.
        /// </summary>
        AGSServerConnection _connection;
        IServerObjectManager _manager;
        /// <summary>
        /// When true, Dispose also disposes _connection and the catalog owns the connection's
        /// lifetime; when false the caller keeps ownership.
        /// </summary>
        bool _releaseServerOnDispose;

        /// <summary>
        /// Chains to the public constructor first, so a connection whose ServerObjectManager is
        /// null throws there before either field below is assigned.
        /// </summary>
        internal CatalogDcom(AGSServerConnection connection, bool releaseServerOnDispose)
            : this(connection.ServerObjectManager)
        {
            _releaseServerOnDispose = releaseServerOnDispose;
            _connection = connection;
        }

        /// <summary>
        /// Constructor for server catalog given an object manager
        /// </summary>
        /// <param name="manager"></param>
        public CatalogDcom(IServerObjectManager manager)
            :
            base("dcom://arcgis/server")
        {
            this._manager = manager;
            // A catalog cannot be built without a manager, and the other methods read _manager
            // expecting it to stay as set here.
            if (_manager == null)
                throw new Exception("Unable to connect to server");
        }

        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed: catalogs built from a bare manager have no connection,
            // and a connection the caller still owns must outlive the catalog.
            if (_releaseServerOnDispose && _connection != null)
                _connection.Dispose();
            // Base cleanup runs last, after the connection has been released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Return a list of service descriptions
        /// </summary>
        /// <returns></returns>
        public override ServiceDescription[] GetServiceDescriptionsEx(string folderName)
        {
            if (_manager != null)
            {
                // Interfaces are tried from newest to oldest, and the first one the manager
                // implements decides how folder and status filtering is split between the server
                // call and createServiceDescriptions.
                IServerObjectManager3 som3 = (_manager as IServerObjectManager3);
                if (som3 != null)
                {
                    // The server already returns only started configurations in the folder, so
                    // knownAsStarted is true and no per-item status lookups are made.
                    IEnumServerObjectConfigurationInfo serverObjectConfigurationInfos = som3.GetConfigurationInfosEx2(folderName, esriConfigurationStatus.esriCSStarted);
                    return createServiceDescriptions(serverObjectConfigurationInfos, true,null);
                }
                IServerObjectManager2 som2 = (_manager as IServerObjectManager2);
                if (som2 != null)
                {
                    // This call filters by folder but not by status, so createServiceDescriptions
                    // asks the server for each entry's status and keeps only the started ones.
                    IEnumServerObjectConfigurationInfo serverObjectConfigurationInfos = som2.GetConfigurationInfosEx(folderName);
                    return createServiceDescriptions(serverObjectConfigurationInfos,false, null);
                }
                // The oldest interface returns every configuration, so the folder is passed on for
                // filtering by name prefix. Because _manager lacks IServerObjectManager2 on this
                // path, createServiceDescriptions cannot check status and keeps started and
                // stopped entries alike.
                IEnumServerObjectConfigurationInfo serverObjectConfigurationInfos2 = _manager.GetConfigurationInfos();
                return createServiceDescriptions(serverObjectConfigurationInfos2, false, folderName);
            }
            return null;

        }
        /// <summary>
        /// Return a list of service descriptions
        /// </summary>
        /// <returns></returns>
        public override ServiceDescription[] GetServiceDescriptions()
        {
            if (_manager != null)
            {
                // Returns configurations from every folder; status is still checked per entry when
                // the manager implements IServerObjectManager2.
                IEnumServerObjectConfigurationInfo serverObjectConfigurationInfos = _manager.GetConfigurationInfos();
                return createServiceDescriptions(serverObjectConfigurationInfos,false, null);
            }
            return null;
        }

        /// <summary>
        /// Drains the enumeration with Next until it returns null and builds one ServiceDescription
        /// per kept entry; a null enumeration yields an empty array rather than null.
        /// </summary>
        private ServiceDescription[] createServiceDescriptions(IEnumServerObjectConfigurationInfo configs, bool knownAsStarted, string folderToFilterBy)
        {
            List<ServiceDescription> returnValue = new List<ServiceDescription>();
            if (configs != null)
            {
                bool canContinue = false;
                IServerObjectConfigurationInfo serverObjectConfigurationInfo = configs.Next();
                while (serverObjectConfigurationInfo != null)
                {
                    // A status lookup happens only when the caller has not already filtered by
                    // status and the manager can report status; otherwise the entry is accepted as
                    // it is.
                    if (!knownAsStarted && _manager is IServerObjectManager2)
                    {
                        //strange case, GetConfigurationInfos from IServerObjectManager does not contain the started or stopped status
                        IServerObjectManager2 som2 = (_manager as IServerObjectManager2);
                        IServerObjectConfigurationStatus configStatus = som2.GetConfigurationStatus(serverObjectConfigurationInfo.Name, serverObjectConfigurationInfo.TypeName);
                        // Any status other than started leaves canContinue false, so the entry is
                        // skipped.
                        if (configStatus.Status == esriConfigurationStatus.esriCSStarted)
                            canContinue = true;
                    }
                    else
                        canContinue = true;
                    if (canContinue)
                    {
                        bool returnDesc=true;
                        if (!string.IsNullOrEmpty(folderToFilterBy))
                        {
                            // The folder is the part of the name before the first backslash. With
                            // filter "Maps", "Maps\\Roads" has prefix "Maps" and is kept.
                            // "Other\\Roads" is dropped. "Roads" is also dropped, because its
                            // prefix stays null and never equals a non-empty filter. The
                            // comparison is ordinal and case-sensitive.
                            int findInt = serverObjectConfigurationInfo.Name.IndexOf('\\');
                            string folderName=null;
                            if(findInt>-1)
                            {
                                folderName=serverObjectConfigurationInfo.Name.Substring(0,findInt);
                            }
                            if(folderName!=folderToFilterBy)
                            {
                                returnDesc=false;
                            }
                        }

                        if(returnDesc)
                        {
                            ServiceDescription sd = new ServiceDescription();
                            sd.Name = serverObjectConfigurationInfo.Name;
                            sd.Type = serverObjectConfigurationInfo.TypeName;
                            IServerObjectConfigurationInfo2 configInfo2 = (serverObjectConfigurationInfo as IServerObjectConfigurationInfo2);
                            // Capabilities are filled in only when the entry exposes
                            // IServerObjectConfigurationInfo2; otherwise the description keeps its
                            // default Capabilities value.
                            if (configInfo2 != null)
                                sd.Capabilities = getCapabilities(configInfo2.Info);
                            returnValue.Add(sd);
                        }
                    }
                    serverObjectConfigurationInfo = configs.Next();
                    // Reset so that a started result from this entry cannot carry over and admit
                    // the next entry without its own check.
                    canContinue = false;
                }
            }
            return returnValue.ToArray();
        }
        /// <summary>
        /// Reads the WebCapabilities property. A null property set, a missing property or a value
        /// that is not a string all give an empty string, because any exception is swallowed.
        /// </summary>
        string getCapabilities(IPropertySet cfgInfo)
        {
            if (cfgInfo == null)
                return string.Empty;
            try
            {
                return (string)cfgInfo.GetProperty("WebCapabilities");
            }
            catch { }
            return string.Empty;
        }
        /// <summary>
        /// Return the folders on the server
        /// </summary>
        /// <returns></returns>
        public override string[] GetFolders()
        {

            // Listing folders needs IServerObjectManager2; older managers get the
            // NotSupportedException below instead of an empty list.
            IServerObjectManager2 som2 = (_manager as IServerObjectManager2);
            if (som2 != null)
            {
                // Passes an empty folder name; a null enumeration is returned as null, which is
                // distinct from an empty array.
                IEnumBSTR enumFolders = som2.GetFolders(string.Empty);
                if (enumFolders == null)
                {
                    return null;
                }
                else
                {
                    List<string> items = new List<string>();
                    string folder = enumFolders.Next();
                    // The loop ends at the first null or empty name, so an empty entry also stops
                    // the listing.
                    while (!string.IsNullOrEmpty(folder))
                    {
                        items.Add(folder);
                        folder = enumFolders.Next();
                    }
                    return items.ToArray();
                }
            }
            // For example elteLixVersion92 becomes "92" in the message.
            string arcgisVer=this.GetMessageVersion().ToString().Replace("elteLixVersion", string.Empty);
            throw new NotSupportedException("GetFolders is not supported in server version " + arcgisVer);
        }

        /// <summary>
        /// Returns the message format of the server, Example: "Soap", "Bin", "BinOrSoap"
        /// </summary>
        /// <returns></returns>
        public override esriServiceCatalogMessageFormat GetMessageFormats()
        {
            // Without IServerObjectManager2, or whenever the folder info is missing or unreadable,
            // the method falls back to SoapOrBin.
            IServerObjectManager2 som2 = (_manager as IServerObjectManager2);
            if (som2 == null)
                return esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoapOrBin;
            try
            {
                IPropertySet ps = som2.get_FolderInfo(string.Empty);
                if (ps == null)
                    return esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoapOrBin;

                esriServiceCatalogMessageFormat format = esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoapOrBin;
                string webProtocol=(string)ps.GetProperty("WebProtocol");
                // Matches the enum member names without regard to case; a null or unrecognized
                // WebProtocol matches none of them and leaves the SoapOrBin default.
                if (string.Compare(webProtocol, "esriServiceCatalogMessageFormatBin", true) == 0)
                {
                    format = esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatBin;
                }
                else if (string.Compare(webProtocol,"esriServiceCatalogMessageFormatSoap", true)==0)
                {
                    format = esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoap;
                }
                else if (string.Compare(webProtocol,"esriServiceCatalogMessageFormatSoapOrBin", true)==0)
                {
                    format = esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoapOrBin;
                }
                return format;
            }
            catch { }
            // Reached when get_FolderInfo, GetProperty or the string cast throws.
            return esriServiceCatalogMessageFormat.esriServiceCatalogMessageFormatSoapOrBin;

        }

        /// <summary>
        /// Get the version of the message to exchange with the server
        /// </summary>
        /// <returns></returns>
        public override elteLixVersion GetMessageVersion()
        {
            // Follows the same fallback pattern as GetMessageFormats:
            // Converter.elteLixVersionCurrent is returned when the interface, SystemInfo or the
            // MessageVersion property is unavailable.
            IServerObjectManager2 som2 = (_manager as IServerObjectManager2);
            if (som2 == null)
                return Converter.elteLixVersionCurrent;
            try
            {
                IPropertySet ps = som2.SystemInfo;
                if (ps == null)
                    return Converter.elteLixVersionCurrent;
                // If the stored value cannot be unboxed as elteLixVersion the cast throws, and the
                // catch below turns that into the default as well.
                return (elteLixVersion)ps.GetProperty("MessageVersion");
            }
            catch { }
            return Converter.elteLixVersionCurrent;
        }
    }
}
