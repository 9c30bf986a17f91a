/*
 * Reads XML from a file or string into an XmlDocument, writes XML text to a file indented by four
 * spaces, and fetches attribute values without throwing. Read and write failures return null or
 * false instead of throwing. The reason is kept in a shared static LastError string and is also
 * traced and logged. Each read or write call resets or overwrites LastError, so callers check the
 * return value first and then read it. ReadXMLFile passes the file's text to ReadXMLContent, and
 * WriteXMLFile parses the text before writing, so content that fails to parse is never written.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;

namespace ESRI.Production.Reviewer.Desktop.Common
{
    #region "XMLFile class"
    [ComVisible(false)]
    public class XMLFile
    {
        #region "Private static members"
        /// <summary>
        /// Shared by all callers in the process, so a later call replaces an earlier call's
        /// message; an empty string means the last read or write recorded no error.
        /// </summary>
        private static string msLastError = "";
        /// <summary>
        /// Spaces per nesting level in the output of WriteXMLFile.
        /// </summary>
        private static readonly int INDENT = 4;
        #endregion

        #region "Constructors"
        /// <summary>
        /// Private so the class cannot be instantiated; every member is static.
        /// </summary>
        private XMLFile()
        {
        }
        #endregion 

        #region "Public Properties"
        public static string LastError
        {
            get
            {
                return msLastError;
            }
        }

        #endregion

        #region "Public static methods"

        #region "Read methods"
        /// <summary>
        /// A missing path returns null with LastError set. Otherwise the whole file is read as text
        /// and handed to ReadXMLContent, which sets LastError itself. Exceptions from opening or
        /// reading an existing file are not caught here.
        /// </summary>
        public static XmlDocument ReadXMLFile(string xmlfilename)
        {
            if (!File.Exists(xmlfilename))
            {
                msLastError = xmlfilename + " does not exist";
                return null;
            }

            using (StreamReader sr = new StreamReader(xmlfilename))
            {
                //backup to the beginning
                sr.BaseStream.Seek(0, SeekOrigin.Begin);
                return XMLFile.ReadXMLContent(sr.ReadToEnd());
            }
        }

        /// <summary>
        /// Returns the parsed document, or null when any exception occurs while loading.
        /// </summary>
        public static XmlDocument ReadXMLContent(string xmlcontent)
        {
            msLastError = "";

            XmlDocument xmlNEWDoc = new XmlDocument();
            // With no resolver, external references such as DTDs are not fetched while the text is
            // loaded.
            xmlNEWDoc.XmlResolver = null;
            try
            {
                xmlNEWDoc.LoadXml(xmlcontent);
            }
            catch (XmlException xml)
            {
                xmlNEWDoc = null;
                msLastError = string.Format("The following parse error was encountered loading the xml:\nLine: {0}, Pos: {1}\n{2}\n{3}",
                    xml.LineNumber, xml.LinePosition, xml.Message, xml.StackTrace);
                PLTSLogger.Trace(msLastError);
                PLTSLogger.LogException("XMLFile.ReadXMLContent - XmlException", xml);
            }
            catch (Exception bigTime)
            {
                xmlNEWDoc = null;
                msLastError = "Exception: " + ExceptionHelper.WriteInnerToOuter(bigTime);
                PLTSLogger.Trace(msLastError);
                PLTSLogger.LogException("XMLFile.ReadXMLContent - Exception", bigTime);
            }
            return xmlNEWDoc;
        }
        #endregion

        #region "Write methods"
        /// <summary>
        /// Returns true only when the content parses and the save completes, and false with
        /// LastError set otherwise. The text is parsed and then re-serialized, so the file holds
        /// the document's own indented form rather than the exact input text.
        /// </summary>
        public static bool WriteXMLFile(string xmlfilename, string xmlcontent)
        {
            bool bRetVal = false;

            msLastError = "";
            // A bare file name gives an empty folder here, which means the current folder, so no
            // folder is created for it.
            string xmlFolder = Path.GetDirectoryName(xmlfilename);
            if (!string.IsNullOrEmpty(xmlFolder) && !Directory.Exists(xmlFolder))
            {
                // CreateDirectory also creates missing parent folders. Exceptions it raises are
                // not caught in this method and reach the caller.
                DirectoryInfo diNewDir = Directory.CreateDirectory(xmlFolder);
                if (diNewDir == null || !diNewDir.Exists)
                {
                    msLastError = "The folder '" + xmlFolder + "' containing the xml file does not exist and cannot be created.";
                    PLTSLogger.Trace(msLastError);
                    return false;
                }
            }

            //validate the incoming xml content first
            //ensure that the incoming xml content can be pulled into an xml doc object
            //because we don't want to write something out that is invalid
            //no less raising errors in tools that consume the bad xml
            XmlDocument xmlNEWDoc = new XmlDocument();
            xmlNEWDoc.XmlResolver = null;
            try
            {
                xmlNEWDoc.LoadXml(xmlcontent);
            }
            catch (XmlException xml)
            {
                xmlNEWDoc = null;
                msLastError = string.Format("The following parse error was encountered while loading the xml for write:\nLine: {0}, Pos: {1}\n{2}\n{3}",
                    xml.LineNumber, xml.LinePosition, xml.Message, xml.StackTrace);
                PLTSLogger.Trace(msLastError);
                PLTSLogger.LogException("XMLFile.WriteXMLFile - XmlException", xml);
                // Returns before the writer is created, so an existing file at the path is left as
                // it was.
                return false;
            }

            //ok so incoming xml content loaded so good it can load now lets try to save
            //now write it all out
            XmlTextWriter xmlWriter = null;
            try
            {
                // A null encoding makes the writer use UTF-8. Any file already at the path is
                // replaced.
                xmlWriter = new XmlTextWriter(xmlfilename, null);
                xmlWriter.Formatting = Formatting.Indented;
                xmlWriter.Indentation = INDENT;

                xmlNEWDoc.Save(xmlWriter);
                xmlWriter.Flush();
                bRetVal = true;
            }
            catch(XmlException xml)
            {
                bRetVal = false;
                xmlNEWDoc = null;
                msLastError = string.Format("The following parse error was encountered while writing the xml:\nLine: {0}, Pos: {1}\n{2}\n{3}",
                    xml.LineNumber, xml.LinePosition, xml.Message, xml.StackTrace);
                PLTSLogger.Trace(msLastError);
                PLTSLogger.LogException("XMLFile.WriteXMLFile - XmlException", xml);
            }
            catch (IOException io)
            {
                bRetVal = false;
                xmlNEWDoc = null;
                msLastError = string.Format("The following io error was encountered while writing the xml:\n{0}", ExceptionHelper.WriteInnerToOuter(io));
                PLTSLogger.Trace(msLastError);
                PLTSLogger.LogException("XMLFile.WriteXMLFile - IOException", io);
            }
            catch (Exception bigTime)
            {
                xmlNEWDoc = null;
                msLastError = "Exception: " + ExceptionHelper.WriteInnerToOuter(bigTime);
                PLTSLogger.Trace(msLastError);
                PLTSLogger.LogException("XMLFile.WriteXMLFile - Exception", bigTime);
                bRetVal = false;
            }
            finally
            {
                // Closing in finally releases the file handle even when the save failed partway,
                // which can leave a partly written file.
                if (xmlWriter != null)
                {
                    xmlWriter.Close();
                }
                xmlWriter = null;
            }
            return bRetVal;
        }
        #endregion

        #region "Xml Helper methods"
        /// <summary>
        /// Returns an empty string for a null node, a missing attribute, a null value, or any
        /// exception, such as a node whose Attributes is null. An absent attribute therefore looks
        /// the same as an empty one. LastError is not changed.
        /// </summary>
        public static string SafeGetAttribute(XmlNode node, string attribute)
        {
            if (node == null)
            {
                return "";
            }
            string strValue = "";
            try
            {
                XmlNode attr = node.Attributes.GetNamedItem(attribute);
                if (attr != null)
                {
                    strValue = attr.Value;
                    if (strValue == null)
                    {
                        strValue = "";
                    }
                }
            }
            catch(Exception bigTime)
            {
                PLTSLogger.Trace("Exception reading xml attribute '" + attribute + "' from node '" + node.Name + "'", bigTime);
                PLTSLogger.LogException("XMLFile.SafeGetAttribute - Exception", bigTime);
                strValue = "";
            }

            return strValue;
        }

        #endregion

        #endregion

    }
    #endregion
}
