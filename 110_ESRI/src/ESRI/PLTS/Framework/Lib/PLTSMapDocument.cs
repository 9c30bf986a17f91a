/*
 * Reads a map document from an OLE structured storage file: Open reads the "Maps" stream (an Int32
 * count, then that many persisted objects), then one object from the "PageLayout" stream, then one
 * stream per requested extension, named after that extension's Name. A single object stream is
 * reused, its underlying stream swapped for each section, and both it and the storage are released
 * when Open ends. Loaded extensions are kept by their stripped CLSID, the same key GetExtension
 * builds. The properties and GetMap read whatever the last Open left behind.
 */
using System.Collections;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.PLTS.Framework.Lib
{
	public class PLTSMapDocument : IPLTSMapDocument
	{
		private IPageLayout m_ipPageLayout = null; 
		/// <summary>
		/// Maps in the order they were read from the "Maps" stream; GetMap indexes into this list.
		/// </summary>
		private ArrayList m_vecMaps = new ArrayList(); 
		/// <summary>
		/// Keyed by Utilities.StripGuid of the extension CLSID, so LoadExtension and GetExtension
		/// must build keys the same way.
		/// </summary>
		private Hashtable m_vecExtensions = new Hashtable(); 
		private elteLixVersion m_version;
		public PLTSMapDocument()
		{
		}
	
		public void  Open(string strPath, System.Collections.IList lstGuidsForExtensions)
		{
			// Each call starts from empty state; if reading fails partway, the fields keep
			// whatever was read before the failure.
			m_ipPageLayout = null;
			m_vecExtensions.Clear();
			m_vecMaps.Clear();
		
			ESRI.ArcGIS.esriSystem.IObjectStream ipOStream = null;
			ESRI.PLTS.Framework.COM.IPersistStreamHelper ipPersistStreamHelper;
			System.IO.OLE.OLEStructuredStorage ipOStorage = null;
			try
			{
				ipOStorage = new System.IO.OLE.OLEStructuredStorage();
				ipOStream = new ESRI.ArcGIS.esriSystem.ObjectStreamClass();
			
				ipOStorage.OpenStorage(strPath);
			
				ipOStream.Stream = ipOStorage.OpenStream("Maps") as ESRI.ArcGIS.esriSystem.IStream;
			
				//Set the document version.
				m_version = (ipOStream as IDocumentVersion).get_DocumentVersion();

				//Create the COM PersistStreamHelper
				ipPersistStreamHelper = new ESRI.PLTS.Framework.COM.PersistStreamHelperClass();
			
				//Read the number of maps in the document.
				int nMapCount = ipPersistStreamHelper.ReadInt32(ipOStream as ESRI.ArcGIS.esriSystem.IStream);
				// A count of zero leaves the map list empty, but the page layout is still read.
				for (int i = 0; i < nMapCount; i++)
				{
					//Add this map to the collection of maps...
					m_vecMaps.Add(ipPersistStreamHelper.ReadObject(ipOStream as ESRI.ArcGIS.esriSystem.IStream));
				}

				// Swapping the underlying stream lets the same object stream and helper read the
				// next section.
				ipOStream.Stream = ipOStorage.OpenStream("PageLayout") as ESRI.ArcGIS.esriSystem.IStream;

				//Read in the pagelayout object
				m_ipPageLayout = ipPersistStreamHelper.ReadObject(ipOStream as ESRI.ArcGIS.esriSystem.IStream) as IPageLayout;
			
				if (lstGuidsForExtensions != null)
				{
					// Each entry's ToString must parse as a GUID, or the Guid constructor throws
					// and Open fails.
					for (int i = 0; i < lstGuidsForExtensions.Count; i++)
					{
						// Create the GUID
						System.Guid guidCLSID = new System.Guid(lstGuidsForExtensions[i].ToString());

						// This function will determine the extensions name, find and read the stream...
						LoadExtension(ipOStorage, ipOStream, guidCLSID);
					}
				}
			}
			catch(System.Exception e)
			{
				// The error is logged and then rethrown, so the caller still sees the failure
				// while the finally block releases the stream and storage.
				ESRI.PLTS.Framework.Diagnostics.ExceptionHandler.HandleException("PLTSMapDocument::Open()", e);
				throw e;
			}
			finally
			{
				// deal with the MS Memory Leak error...
				if ((ipOStream != null) && (System.Runtime.InteropServices.Marshal.IsComObject(ipOStream)))
					System.Runtime.InteropServices.Marshal.ReleaseComObject(ipOStream);

				// Dispose of the storage...
				if (ipOStorage != null)
					ipOStorage.Dispose();
			}
		}

		private void LoadExtension(System.IO.OLE.OLEStructuredStorage oStorage, ESRI.ArcGIS.esriSystem.IObjectStream ipOStream, System.Guid guidExtensionCLSID)
		{
			// The extension must be creatable from its CLSID, because its Name selects which
			// storage stream to open.
			ESRI.ArcGIS.esriSystem.IExtension pExtension = (ESRI.PLTS.Framework.Lib.RegistryHelper.CreateObjectFromCLSID(guidExtensionCLSID)) as ESRI.ArcGIS.esriSystem.IExtension;
			if (pExtension == null)
				throw new System.Exception("Cannot CoCreate Extension with GUID : '" + guidExtensionCLSID.ToString() + "'.");

			try
			{
				// Set the underlying stream of the ObjectStream
				ipOStream.Stream = oStorage.OpenStream(pExtension.Name) as ESRI.ArcGIS.esriSystem.IStream;
			}
			catch (System.Exception)
			{
				// Any failure to open the stream is reported as a missing extension, and the
				// original exception is dropped.
				throw new System.Exception("Cannot find extension '" + pExtension.Name + "' in document '" + oStorage.FileName + "'");
			}
			
			ESRI.ArcGIS.esriSystem.IPersistStream pPersistStream;
			try
			{
				// QI for IPersistStream
				pPersistStream = pExtension as ESRI.ArcGIS.esriSystem.IPersistStream;
				
				// Call Load passing in the stream object which in turn is passed to the extension's IPersistStream::Load()
				// and will be used to read persisted state for the extension
				pPersistStream.Load((ESRI.ArcGIS.esriSystem.IStream)ipOStream);
			}
			catch (System.Exception e)
			{
				// The original error is kept as the inner exception.
				throw new System.Exception("An error occured while trying to load the extension, " + pExtension.Name + " from the stream", e);
			}

			// Add to collection...
			m_vecExtensions.Add(ESRI.PLTS.Framework.Utilities.Utilities.StripGuid(guidExtensionCLSID), pExtension);
		}

		#region Properties
		
		public IPageLayout PageLayout
		{
			get
			{
				return m_ipPageLayout;
			}
		}

		public IMap FocusMap
		{
			get 
			{ 
				if (m_ipPageLayout != null)
				{
					return (m_ipPageLayout as IActiveView).FocusMap; 
				}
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

		#endregion Properties

		#region IPLTSMapDocument Members

		public IMap GetMap(int nIndex)
		{
			// An index at or past the end returns null: with two maps, GetMap(2) gives null, while
			// a negative index makes the ArrayList throw.
			if (m_vecMaps.Count > nIndex)
			{
				return m_vecMaps[nIndex] as IMap;
			}
			else
				return null;
		}

		public IExtension GetExtension(string guidCLSID)
		{
			try
			{
				// A CLSID that was never loaded gives null, but a string that is not a valid GUID
				// throws and is wrapped.
				return m_vecExtensions[ESRI.PLTS.Framework.Utilities.Utilities.StripGuid(new System.Guid(guidCLSID))] as IExtension;
			}
			catch (System.Exception e)
			{
				ESRI.PLTS.Framework.Diagnostics.ExceptionHandler.HandleException("PLTSMapDocument::GetExtension()", e);
				throw new System.Exception("Unable to get extension", e);
			}
		}
		#endregion
	}
}
