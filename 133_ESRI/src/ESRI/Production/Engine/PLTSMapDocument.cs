/*
 * Reads a map document from an OLE structured storage file and keeps its maps, page layout,
 * version and the requested extensions in memory. Open is the only method that fills the fields,
 * so calling the getters before Open gives null, zero or a default version. Open points one object
 * stream at the Maps stream, then the PageLayout stream, then one stream per extension, and reads
 * persisted objects through a stream helper.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using System.IO;

namespace ESRI.Production.Engine
{
    #region PLTSMapDocument class
    [GuidAttribute("AC2FF875-248F-414c-91DB-4847B4FB398D")]   
    internal class PLTSMapDocument : IPLTSMapDocument
    {
        private IPageLayout m_ipPageLayout = null;
        private elteLixVersion m_version;
        private ArrayList m_vecMaps = new ArrayList();
        /// <summary>
        /// Keyed by Utilities.StripGuid of each CLSID, so GetExtension must apply the same function
        /// to find an entry.
        /// </summary>
        private Hashtable m_vecExtensions = new Hashtable(); 

        #region Constructors
        public PLTSMapDocument()
        {
        }
        #endregion

        #region IPTSMapDocument Members

        public void Open(string strPath, IList lstGuidsForExtensions)
        {
            // Clearing first stops a second Open from mixing two documents. If a read fails
            // midway, the fields keep only what was read before the exception.
            m_ipPageLayout = null;
            m_vecExtensions.Clear();
            m_vecMaps.Clear(); 
            System.IO.OLE.OLEStructuredStorage storage = null;
            IObjectStream ipObjStream = null;
            try
            {
                storage = new System.IO.OLE.OLEStructuredStorage();
                ipObjStream = new ObjectStreamClass();
                storage.OpenStorage(strPath);
                // The same object stream is re-pointed at each named stream in turn, so the reads
                // below must stay in this order.
                ipObjStream.Stream = storage.OpenStream("Maps") as IStream;

                IDocumentVersion docVersion = ipObjStream as IDocumentVersion;
                m_version = docVersion.get_DocumentVersion();

                IPersistStreamHelper helper = new PersistStreamHelperClass();
                // The Maps stream holds an Int32 count followed by that many persisted objects. A
                // count of 2 means two ReadObject calls.
                int iNumMaps = helper.ReadInt32(ipObjStream);
                for (int i = 0; i < iNumMaps; ++i)
                {
                    m_vecMaps.Add(helper.ReadObject(ipObjStream));
                }

                ipObjStream.Stream = storage.OpenStream("PageLayout") as IStream;
                m_ipPageLayout = helper.ReadObject(ipObjStream) as IPageLayout;

                // A null list loads no extensions. Each entry's ToString must parse as a GUID, or
                // the Guid constructor throws FormatException.
                if (lstGuidsForExtensions != null)
                {
                    for (int i = 0; i < lstGuidsForExtensions.Count; ++i)
                    {
                        System.Guid new_guid = new Guid(lstGuidsForExtensions[i].ToString());
                        LoadExtension(storage, ipObjStream, new_guid);
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException("PLTSMapDocument::Open()", e);
                throw e;
            }
            finally
            {
                // The stream and the storage are released whether loading succeeded or not.
                // Objects already read stay referenced by the fields.
                if (ipObjStream != null && Marshal.IsComObject(ipObjStream))
                    Marshal.ReleaseComObject(ipObjStream); 
                if (storage != null)
                    storage.Dispose();
            }
        }

        /// <summary>
        /// Creates the extension from its CLSID, then uses the extension's own Name as the stream
        /// name, so the object must exist before its stream can be found. Creation, stream lookup
        /// and Load each fail with their own message. The extension is stored only after Load
        /// succeeds, and if two entries produce the same key, Hashtable.Add throws
        /// ArgumentException.
        /// </summary>
        private void LoadExtension(System.IO.OLE.OLEStructuredStorage oStorage, IObjectStream ipOStream, System.Guid guidExtensionCLSID)
        {
            //This method essentially does the same thing as calling 
            //ipDoc->LoadExtension
            IExtension ipExt = RegistryHelper.CreateObjectFromCLSID(guidExtensionCLSID) as IExtension;

            if (ipExt == null)
                throw new Exception("Cannot CoCreate Extension with GUID : '" + guidExtensionCLSID.ToString() + "'.");

            try
            {
                ipOStream.Stream = oStorage.OpenStream(ipExt.Name) as IStream;
            }
            catch (Exception)
            {
                throw new Exception("Cannot find extension '" + ipExt.Name + "' in document '" + oStorage.FileName + "'");

            }

            try
            {
                IPersistStream ipPersist = ipExt as IPersistStream;
                ipPersist.Load(ipOStream);
            }
            catch (Exception e)
            {
                throw new Exception("An error occured while trying to load the extension, " + ipExt.Name +
                    " from the stream", e);
            }

            //Add to table
            m_vecExtensions.Add(Utilities.StripGuid(guidExtensionCLSID), ipExt);
        }

        public IPageLayout PageLayout
        {
            get
            {
                return m_ipPageLayout;
            }
        }		


        /// <summary>
        /// Taken from the page layout's active view, not from the Maps list. It is null when no
        /// layout was loaded.
        /// </summary>
        public IMap FocusMap
        {
            get
            {
                if (m_ipPageLayout != null)
                    return (m_ipPageLayout as IActiveView).FocusMap;
                else
                    return null;
            }
        }

        public elteLixVersion DocumentVersion
        {
            get
            {
                return m_version;
            }
        }

        public int MapCount
        {
            get
            {
                return m_vecMaps.Count;
            }
        }

        /// <summary>
        /// An index equal to or above the count returns null, so with 3 maps, index 3 gives null.
        /// </summary>
        public IMap GetMap(int nIndex)
        {
            if (m_vecMaps.Count > nIndex)
                return m_vecMaps[nIndex] as IMap;
            return null;
        }

        /// <summary>
        /// A malformed GUID string is reported, then wrapped and thrown. A GUID that was never
        /// loaded returns null, because the Hashtable indexer does that for a missing key.
        /// </summary>
        public IExtension GetExtension(string guidCLSID)
        {
            try
            {
                return m_vecExtensions[Utilities.StripGuid(new Guid(guidCLSID))] as IExtension;                
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException("PLTSMapDocument::GetExtension()", e);
                throw new Exception("Unable to get extension", e);
            }
        }
        #endregion    
    }
    #endregion

}
