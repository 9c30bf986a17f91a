/*
 * Exports one docking layout to an XML file and imports layouts from such a file into the property
 * manager. Export writes nested Folder elements _ROOT_, DOCKING MANAGER and DOCKING INFO, holding
 * a single Property whose Value attribute is the Base64 text of the object's persisted bytes.
 * Import searches the tree for the DOCKING INFO folder and decodes each child Property back into
 * an object through a fresh memory stream. It stores each object as a blob property keyed by its
 * CommandName and asks before overwriting an existing one. The property node list is shared state,
 * set by FindDockingInfo and read by importFromXML.
 */
using System;
using System.Xml;

namespace ESRI.Production.Framework
{
    /// <summary>
    /// Summary description for DockingManagerSerializer.
    /// </summary>
    internal class DockingManagerSerializer
    {
        /// <summary>
        /// Children of the matching DOCKING INFO folder; importFromXML treats null as a file
        /// without docking details.
        /// </summary>
        XmlNodeList m_xmlPropertyNodeList;

        public void exportToXML(string strFileName, ESRI.PLTS.Framework.Lib.ICommandBarDockingManager ipDockingManager)
        {
            try
            {
                XmlTextWriter xmlFileWriter = null;

                uint lngDataSize = 0;
                uint lngElementsToRead = 1;
                uint lngElementsActuallyRead = 0;
                byte bytValue = 0;

                // Offset zero, used with origin 0 (the stream start) to rewind before reading.
                ESRI.ArcGIS.esriSystem._LARGE_INTEGER pos = new ESRI.ArcGIS.esriSystem._LARGE_INTEGER();

                pos.QuadPart = 0;

                ESRI.ArcGIS.esriSystem._ULARGE_INTEGER ulongNewPositionValue;
                ESRI.Production.Engine.IPersistStreamHelper pPersistStreamHelper = new ESRI.Production.Engine.PersistStreamHelperClass();
                ESRI.ArcGIS.esriSystem.IStream ipStream = new ESRI.ArcGIS.esriSystem.MemoryBlobStreamClass();

                xmlFileWriter = new XmlTextWriter(strFileName, System.Text.Encoding.UTF8);

                xmlFileWriter.Formatting = System.Xml.Formatting.Indented;

                xmlFileWriter.WriteStartElement("Tree");

                xmlFileWriter.WriteStartElement("Folder");
                xmlFileWriter.WriteAttributeString("Name", "_ROOT_");

                //Folder
                xmlFileWriter.WriteStartElement("Folder");
                xmlFileWriter.WriteAttributeString("Name", "DOCKING MANAGER");

                //Folder
                xmlFileWriter.WriteStartElement("Folder");
                xmlFileWriter.WriteAttributeString("Name", "DOCKING INFO");

                xmlFileWriter.WriteStartElement("Property");
                xmlFileWriter.WriteAttributeString("Name", ipDockingManager.CommandName);
                xmlFileWriter.WriteAttributeString("DataType", "Blob");
                xmlFileWriter.WriteStartAttribute("Value");
                // SaveObject writes the object into the memory stream and returns the byte count,
                // which sizes the array below.
                lngDataSize = pPersistStreamHelper.SaveObject(ipStream, ipDockingManager as ESRI.ArcGIS.esriSystem.IPersist);

                Byte[] byteArray = new Byte[lngDataSize];

                // Rewinds so the loop reads from the first byte SaveObject wrote.
                ipStream.RemoteSeek(pos, 0, out ulongNewPositionValue);
                for (uint i = 0; i < lngDataSize; i++)
                {
                    bytValue = 0;
                    // Reads one byte per call, lngDataSize times.
                    ipStream.RemoteRead(out bytValue, lngElementsToRead, out lngElementsActuallyRead);
                    byteArray.SetValue(bytValue, (long)i);
                }

                // Base64 text contains only letters, digits, '+', '/' and '=', so writing it raw
                // inside the attribute cannot break the attribute's quoting.
                xmlFileWriter.WriteRaw(Convert.ToBase64String(byteArray));
                xmlFileWriter.WriteEndAttribute();
                xmlFileWriter.WriteEndElement();

                //end Folder
                xmlFileWriter.WriteEndElement();

                //end Folder
                xmlFileWriter.WriteEndElement();

                //end Folder
                xmlFileWriter.WriteEndElement();

                // Flushing before closing makes sure all buffered XML reaches the file.
                xmlFileWriter.Flush();
                xmlFileWriter.Close();
                
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        public void importFromXML(string strFileName)
        {
            try
            {
                ESRI.ArcGIS.esriSystem.IStream ipStream = null;
                ESRI.ArcGIS.esriSystem.IPersist ipPersist = null;
                byte[] byteArray = null;
                string strTitle = "";

                ESRI.ArcGIS.esriSystem._LARGE_INTEGER xmlDocPos = new ESRI.ArcGIS.esriSystem._LARGE_INTEGER();
                xmlDocPos.QuadPart = 0;

                ESRI.ArcGIS.esriSystem._ULARGE_INTEGER ulongXmlDocNewPositionValue;

                XmlDocument document = new XmlDocument();
                // No external resources such as DTDs are resolved while loading.
                document.XmlResolver = null;
                document.Load(strFileName);

                //Find Docking Info details in xml file
                FindDockingInfo(document.DocumentElement);

                if (m_xmlPropertyNodeList == null)
                {
                    throw new Exception("Import XML file doesnt contain docking details");
                }

                ESRI.Production.Engine.IPropertyManager pPM = new ESRI.Production.Engine.PropertyManagerClass();
                // AddFolderPath creates every missing level of the path.
                if (!pPM.DoesFolderExist(@"\DOCKING MANAGER\DOCKING INFO"))
                    pPM.AddFolderPath(@"\DOCKING MANAGER\DOCKING INFO");

                //Find and save dock info
                foreach (XmlNode dockNode in m_xmlPropertyNodeList)
                {
                    // Each Property node must carry Name, DataType and Value attributes; if one is
                    // missing, the import ends with an exception, and properties saved for earlier
                    // nodes stay in place.
                    strTitle = dockNode.Attributes["Name"].Value;
                    string strValueType = dockNode.Attributes["DataType"].Value;
                    byteArray = Convert.FromBase64String(dockNode.Attributes["Value"].Value.ToString());
                    WriteToStream(out ipStream, byteArray);

                    // The new stream is rewound so ReadObject starts at the first decoded byte.
                    ipStream.RemoteSeek(xmlDocPos, 0, out ulongXmlDocNewPositionValue);

                    ESRI.Production.Engine.IPersistStreamHelper pPersistStreamHelper = new ESRI.Production.Engine.PersistStreamHelperClass();
                    ipPersist = pPersistStreamHelper.ReadObject(ipStream);
                    ESRI.PLTS.Framework.Lib.ICommandBarDockingManager ipCommandDockingManager = ipPersist as ESRI.PLTS.Framework.Lib.ICommandBarDockingManager;

                    // The existence check uses the XML Name, while the delete and save below use
                    // the object's CommandName; export writes the same text for both.
                    if (pPM.DoesPropertyExist(@"\DOCKING MANAGER\DOCKING INFO", strTitle))
                    {
                        // Only Yes replaces the stored layout; any other answer skips this node
                        // and keeps the existing one. The "%0" in the message is replaced with the
                        // command name.
                        if (System.Windows.Forms.DialogResult.Yes != System.Windows.Forms.MessageBox.Show(FrameworkDesktop.DockingManagerOverWriteMessage.Replace("%0", ipCommandDockingManager.CommandName), FrameworkDesktop.DockingMangerOverwriteCaption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
                        {
                            continue;
                        }
                        pPM.DeleteProperty(@"\DOCKING MANAGER\DOCKING INFO", ipCommandDockingManager.CommandName);
                    }

                    //Save Dock Info
                    pPM.SetBlobProperty(@"\DOCKING MANAGER\DOCKING INFO", ipCommandDockingManager.CommandName, ipPersist);
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Got to create new stream everytime since we should not modify the docking info if user imports than cancel
        /// </summary>
        /// <param name="ipOutStream"></param>
        /// <param name="byteDockInfo"></param>
        private void WriteToStream(out ESRI.ArcGIS.esriSystem.IStream ipOutStream, byte[] byteDockInfo)
        {
            ESRI.Production.Engine.IPersistStreamHelper pPersistStream = new ESRI.Production.Engine.PersistStreamHelperClass();
            ESRI.ArcGIS.esriSystem.IStream ipStream = new ESRI.ArcGIS.esriSystem.MemoryBlobStreamClass();

            // Bytes are appended one at a time through SaveByte; the caller rewinds before reading
            // them back.
            foreach (byte dockByte in byteDockInfo)
            {
                pPersistStream.SaveByte(ipStream, dockByte);
            }

            ipOutStream = ipStream;
            pPersistStream = null;
        }

        /// <summary>
        /// Searches depth-first. The break only ends the scan at the current level, so ancestor
        /// levels keep scanning their remaining children.
        /// </summary>
        private void FindDockingInfo(XmlNode xmlNode)
        {
            try
            {
                if (xmlNode.HasChildNodes)
                {
                    foreach (XmlNode node in xmlNode.ChildNodes)
                    {
                        // A child without attributes, such as a text or comment node, or a Folder
                        // without a Name, makes this throw, and the failure is reported as an
                        // invalid XML file.
                        XmlAttribute folderName = node.Attributes["Name"];
                        if ((node.Name == "Folder") && (folderName.Value == "DOCKING INFO"))
                        {
                            m_xmlPropertyNodeList = node.ChildNodes;
                            break;
                        }

                        FindDockingInfo(node);
                    }
                }
            }
            catch (Exception exc)
            {
                // Each recursion level wraps the exception again, so a failure deep in the tree
                // arrives nested several times.
                throw new System.Exception("Invalid XML file. " + this.GetType().ToString(), exc);
            }
        }
    }
}
