/*
 * Static helpers that load XML from a file or string into an XmlDocument, write XML text to disk
 * with indenting, and read attributes without throwing. Failures return null or false, store a
 * message in the shared LastError, and pass details to PLTSLogger. Each load or write call
 * overwrites LastError. XmlResolver is cleared before every load, so resources the XML refers to
 * are not fetched.
 */
using System;
using System.IO;
using System.Xml;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Desktop.Common;

namespace ESRI.Reviewer.Desktop.Common
{
    [ComVisible(false)]
    public class XMLFile
    {
        private XMLFile() { }

        /// <summary>
        /// Message from the most recent failed call. Read it right after a null or false result,
        /// because the next load or write replaces it. SafeGetAttribute leaves it unchanged.
        /// </summary>
        public static string LastError
        {
            get { return msLastError; }
        }

        // The following static method returns an XMLDocument based on
        // XML read from a file 
        public static XmlDocument ReadXMLFile(string xmlfilename)
        {
            // A missing file returns null before any read. ReadXMLContent is skipped, so LastError
            // holds only this message.
            if (!File.Exists(xmlfilename))
            {
                msLastError = xmlfilename + " does not exist";
                return null;
            }

            using (StreamReader mysr = new StreamReader(xmlfilename))
            {
                // Rewinds the new stream to the start, then the whole file is read into memory.
                mysr.BaseStream.Seek(0, SeekOrigin.Begin);

                // read the stream to a string
                string content = mysr.ReadToEnd();

                return ReadXMLContent(content);
            }
        }

        // The following static method returns an XMLDocument based on
        // passed XML content 
        public static XmlDocument ReadXMLContent(string xmlcontent)
        {
            // Cleared first so that a success leaves LastError empty.
            msLastError = "";

            // Read it into a structure we can deal with
            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, DTDs and external entities named in the content are not loaded.
            xmldoc.XmlResolver = null;
            try
            {
                xmldoc.LoadXml(xmlcontent);
            }
            catch (XmlException xe)
            {
                // A parse failure returns null, and the message records the line and position for
                // the caller.
                xmldoc = null;
                msLastError =
                    String.Format("The following parse error was encountered loading the xml:\nLine: {0}, Pos: {1}\n{2}\n{3}",
                                  xe.LineNumber, xe.LinePosition, xe.Message, xe.StackTrace);
                PLTSLogger.Trace(msLastError);
                PLTSLogger.LogException("XMLFile.ReadXMLContent - XmlException", xe);
            }
            catch (Exception ex)
            {
                xmldoc = null;
                msLastError = "Exception: " + ExceptionHelper.WriteInnerToOuter(ex);
                PLTSLogger.Trace(msLastError);
                PLTSLogger.LogException("XMLFile.ReadXMLContent - Exception", ex);
            }

            return xmldoc;
        }

        // The following static method writes the XML content for an
        // XMLDocument to a file.  It returns whether or not the
        // write operation succeeded.
        public static bool WriteXMLFile(string xmlfilename,
                                        string xmlcontent)
        {
            bool rt = false;
            msLastError = "";

            // Make sure path exists
            string path = Path.GetDirectoryName(xmlfilename);
            // A bare file name gives an empty directory, which skips this block and writes
            // relative to the current directory.
            if (!String.IsNullOrEmpty(path) && !Directory.Exists(path))
            {
                // Create the path.  Normally this should already
                // exist, but we're doing this to be safe.
                System.IO.DirectoryInfo di = Directory.CreateDirectory(path);
                if (!(di.Exists))
                {
                    msLastError = "The folder '" + path + "' containing the xml file does not exist and cannot be created.";
                    PLTSLogger.Trace(msLastError);
                    return false;
                }
            }

            // Read passed content to local structure
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            try
            {
                // Content is parsed before the file is opened, so malformed XML returns false and
                // leaves any existing file untouched.
                xmldoc.LoadXml(xmlcontent);
            }
            catch (XmlException xe)
            {
                xmldoc = null;
                msLastError =
                    String.Format("The following parse error was encountered while loading the xml for write:\nLine: {0}, Pos: {1}\n{2}\n{3}",
                                  xe.LineNumber, xe.LinePosition, xe.Message, xe.StackTrace);
                PLTSLogger.Trace(msLastError);
                PLTSLogger.LogException("XMLFile.WriteXMLFile - XmlException", xe);
                return false;
            }

            XmlTextWriter filewriter = null;
            // A null encoding makes XmlTextWriter write UTF-8, and the writer replaces any
            // existing file at xmlfilename.
            try
            {
                // initialize a file writer with the .xml extension
                filewriter = new XmlTextWriter(xmlfilename, null);

                // indenting
                filewriter.Formatting = Formatting.Indented;
                // INDENT sets four spaces per nesting level.
                filewriter.Indentation = INDENT;

                // write the file
                xmldoc.Save(filewriter);
                filewriter.Flush();
                rt = true;
            }
            catch (XmlException xe)
            {
                rt = false;
                xmldoc = null;
                msLastError =
                    String.Format("The following parse error was encountered while writing the xml:\nLine: {0}, Pos: {1}\n{2}\n{3}",
                                  xe.LineNumber, xe.LinePosition, xe.Message, xe.StackTrace);
                PLTSLogger.Trace(msLastError);
                PLTSLogger.LogException("XMLFile.WriteXMLFile - XmlException", xe);
            }
            catch (System.IO.IOException ioe)
            {
                rt = false;
                xmldoc = null;
                msLastError =
                    String.Format("The following io error was encountered while writing the xml:\n" + ExceptionHelper.WriteInnerToOuter(ioe));
                PLTSLogger.Trace(msLastError);
                PLTSLogger.LogException("XMLFile.WriteXMLFile - IOException", ioe);
            }
            catch (Exception ex)
            {
                xmldoc = null;
                msLastError = "Exception: " + ExceptionHelper.WriteInnerToOuter(ex);
                PLTSLogger.Trace(msLastError);
                PLTSLogger.LogException("XMLFile.WriteXMLFile - Exception", ex);
                rt = false;
            }
            finally
            {
                // Closing in finally releases the file handle whether saving succeeded or threw.
                if (filewriter != null)
                    filewriter.Close();
                filewriter = null;
            }

            return rt;
        }

        public static string SafeGetAttribute(XmlNode node, string attribute)
        {
            // A null node, a missing attribute or a null value all yield an empty string.
            if (node == null) return "";

            string retVal = "";

            try
            {
                // Attributes is null for nodes that are not elements, so that case goes to the
                // catch below and also returns an empty string.
                XmlNode childNode = node.Attributes.GetNamedItem(attribute);
                if (childNode != null)
                {
                    retVal = childNode.Value;
                    if (retVal == null) retVal = "";
                }
            }
            catch (Exception ex)
            {
                PLTSLogger.Trace("Exception reading xml attribute '" + attribute + "' from node '" + node.Name + "'", ex);
                PLTSLogger.LogException("XMLFile.SafeGetAttribute - Exception", ex);
                retVal = "";
            }

            return retVal;
        }

        static readonly int INDENT = 4;
        /// <summary>
        /// Static, so one value is shared by every caller.
        /// </summary>
        static string msLastError = "";
    }
}
