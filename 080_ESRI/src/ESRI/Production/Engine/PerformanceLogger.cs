using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Linq;
using ESRI.Production.Framework;
using ESRI.Production.Framework.Properties;
using System.IO;
using ESRI.PLTS.Framework.COM;
using ESRI.ArcGIS.esriSystem;



namespace ESRI.Production.Engine
{
    // Section Log information
    public class SectionLog
    {
        public string Category;
        public string SubCategory;
        public string Operation;
        public double StartTime;
        public double TotalTime;
        public int StepCount;

        public SectionLog(string strCat, string strSubCat, string strOp, double dbCurTime)
        {
            Category = strCat;
            SubCategory = strSubCat;
            Operation = strOp;
            StartTime = dbCurTime;
        }

        public void StopCurrentTime(double dbCurTime)
        {
            // Adds to the total rather than replacing it, so repeated start/stop pairs accumulate.
            // Starting at 2.0 s and stopping at 3.5 s adds 1.5 s and one step.
            TotalTime += dbCurTime - StartTime;
            StepCount++;
        }
    }

    #region Class for connecting to Production Performance logging subsystem
    /// <summary>
    /// Class for logging performance information to xml file. Clients of this class need to call the
    /// static connect method to get a reference to the log object and then call the various write method to
    /// log the performance log information
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0438116A-62D2-4AF6-BE36-1059E31EF4C4")]
    public class ProductionPerformanceLogger : IProductionPerformanceLogger
    {
        private Dictionary<string, SectionLog> m_oSectionMap;
        private string m_strXMLFileName;
        private string m_strXSLFileName;
        private XDocument m_oXmlDocument;
        private XElement m_oCurrentElement;
        private IStopwatch m_ipStopwatch;
        private bool m_blnEnabled = true;
        private bool m_blnLoggingStarted;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProductionPerformanceLogger()
        {
            m_oSectionMap = new Dictionary<string, SectionLog>();

            String version = ResourceUtilities.GetVersion();
            // Both files sit in the same versioned folder under the user's documents. The XML
            // refers to the stylesheet by relative name only.
            m_strXMLFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ESRI", "Production"
            + version, "PerformanceLog.xml");
            m_strXSLFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ESRI", "Production"
            + version, "Performance.xsl");

            m_oXmlDocument = null;

            IPropertyManager ipPropertyManager = new PropertyManagerClass();

            // Logging stays off unless the EnablePerformanceLogging setting exists and is true, so
            // a missing setting disables every public method.
            if (ipPropertyManager.DoesPropertyExist("McsFrameworkSettings", "EnablePerformanceLogging"))
            {
                m_blnEnabled = ipPropertyManager.GetBooleanProperty("McsFrameworkSettings", "EnablePerformanceLogging");
            }
            else
            {
                m_blnEnabled = false;
            }
        }

        #region private properties

        /// <summary>
        /// Check to see if logging subsystem is enabled
        /// </summary>
        private bool LoggingEnabled
        {
            get
            {
                return m_blnEnabled;
            }
        }

        /// <summary>
        /// Check to see if logging has been started
        /// </summary>
        private bool LoggingStarted
        {
            get
            {
                return m_blnLoggingStarted;
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Open the log files for performance logging. The log files are created if necessary
        /// </summary>
        private void OpenLogFile()
        {
            FileInfo fileInfoXML = new FileInfo(m_strXMLFileName);
            FileInfo fileInfoXSL = new FileInfo(m_strXSLFileName);

            if (fileInfoXML.Directory.Exists != true)
            {
                fileInfoXML.Directory.Create();
            }

            // Create stylesheet file if necessary
            if (fileInfoXSL.Exists != true)
            {
                string strStyleText = Resources.PerformanceStylesheet;
                StreamWriter stream = fileInfoXSL.CreateText();
                stream.Write(strStyleText);
                stream.Flush();
                stream.Close();
            }

            // An empty file is rebuilt as well as a missing one, because XDocument.Load would fail
            // on zero bytes.
            if (fileInfoXML.Exists != true || fileInfoXML.Length == 0)
            {
                XmlTextWriter myXml = new XmlTextWriter(m_strXMLFileName, null);

                myXml.Formatting = Formatting.Indented;
                // The processing instruction makes a browser render the log through
                // Performance.xsl.
                myXml.WriteProcessingInstruction("xml-stylesheet", "type=\"text/xsl\" href=\"Performance.xsl\"");
                myXml.WriteStartElement("Performance");
                myXml.WriteEndElement();
                myXml.Flush();
                myXml.Close();
            }

            try
            {
                // The whole log is reloaded on every write, so changes made to the file between
                // calls are picked up and then saved back.
                m_oXmlDocument = XDocument.Load(m_strXMLFileName);
            }
            catch (XmlException logexception)
            {
                throw logexception;
            }
            if (m_oXmlDocument == null)
            {
                throw new Exception("XML Doc creation failed");
            }
        }

        /// <summary>
        /// Save any changes to the file and close the log file.
        /// </summary>
        private void CloseLogFile()
        {
            try
            {
                // The full document is rewritten on each save. It runs in a finally block, so even
                // a partly built entry is persisted.
                m_oXmlDocument.Save(m_strXMLFileName);
            }
            catch (Exception)
            {
                // Nothing we can do just throw it back.
                throw;

            }
        }

        #endregion

        // Interface implementation

        #region IProductionPerformanceLogger Members

        /// <summary>
        /// Method to start logging, the elapsed time is not incremented unless logging is started
        /// </summary>
        public void StartLogging()
        {
            if (!LoggingEnabled)
            {
                return;
            }

            if (m_ipStopwatch == null)
            {
                m_ipStopwatch = new StopwatchClass();
            }
            // The stopwatch is created once and reused, so all step start and stop times are read
            // from the same clock.
            m_ipStopwatch.Start();

            // Write and step methods do nothing until this flag is set. They rely on the stopwatch
            // created above being non-null.
            m_blnLoggingStarted = true;
        }

        /// <summary>
        /// Write to the performance xml log file
        /// </summary>
        /// <param name="strCategory">Function category, eg Server, Client, Ontime track..</param>
        /// <param name="strSubCategory">Function subcategory, eg. Adapter, MapMgmt, Data install</param>
        /// <param name="strOperation">Operation attempted eg. Add, GetSelSetCount, PrepareWorkspace</param>
        /// <param name="iDataSize">Size of data processed</param>
        /// <param name="strMetadata">Any additional data</param>
        public void WriteLog(string strCategory, string strSubCategory, string strOperation, int iDataSize, string strMetadata)
        {
            if (!LoggingEnabled || !LoggingStarted)
            {
                return;
            }

            // Empty names are rejected only after the enabled and started checks. A call made
            // while logging is off never throws.
            if (string.IsNullOrEmpty(strCategory))
            {
                throw new ArgumentException("Category name cannot be null or empty.");
            }
            if (string.IsNullOrEmpty(strSubCategory))
            {
                throw new ArgumentException("SubCategory name cannot be null or empty.");
            }
            if (string.IsNullOrEmpty(strOperation))
            {
                throw new ArgumentException("Operation name cannot be null or empty.");
            }

            // Elapsed time is read before OpenLogFile, so the file creation, loading and saving
            // below are not counted in this entry.
            double dbElapsedTime = m_ipStopwatch.ElapsedTimeInSeconds;
            OpenLogFile();

            try
            {
                AddRootElement();
                AddCategoryElement(strCategory);
                AddSubCategoryElement(strSubCategory);
                AddOperationElement(strOperation);
                AddLogItemElement(dbElapsedTime, iDataSize, strMetadata);

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                CloseLogFile();
            }
        }

        /// <summary>
        /// Write to the performance xml log file
        /// </summary>
        /// <param name="strCategory">Function category, eg Server, Client, Ontime track..</param>
        /// <param name="strSubCategory">Function subcategory, eg. Adapter, MapMgmt, Data install</param>
        /// <param name="strOperation">Operation attempted eg. Add, GetSelSetCount, PrepareWorkspace</param>
        /// <param name="dbElapsedTime">Elapsed time for the operation</param>
        /// <param name="iStepCount">Number of invocations of this operation</param>
        public void WriteStepLog(string strCategory, string strSubCategory, string strOperation, double dbElapsedTime, int iStepCount)
        {
            if (!LoggingEnabled || !LoggingStarted)
            {
                return;
            }

            if (string.IsNullOrEmpty(strCategory))
            {
                throw new ArgumentException("Category name cannot be null or empty.");
            }
            if (string.IsNullOrEmpty(strSubCategory))
            {
                throw new ArgumentException("SubCategory name cannot be null or empty.");
            }
            if (string.IsNullOrEmpty(strOperation))
            {
                throw new ArgumentException("Operation name cannot be null or empty.");
            }

            OpenLogFile();

            try
            {
                AddRootElement();
                AddCategoryElement(strCategory);
                AddSubCategoryElement(strSubCategory);
                AddOperationElement(strOperation);
                // Step entries carry the step count in DataSize and always have empty metadata.
                AddLogItemElement(dbElapsedTime, iStepCount, "");

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                CloseLogFile();
            }
        }

        /// <summary>
        /// Start a step log.
        /// </summary>
        /// <param name="strCategory">Function category, eg Server, Client, Ontime track..</param>
        /// <param name="strSubCategory">Function subcategory, eg. Adapter, MapMgmt, Data install</param>
        /// <param name="strOperation">Operation attempted eg. Add, GetSelSetCount, PrepareWorkspace</param>
        public void StartStepLog(string strCategory, string strSubCategory, string strOperation)
        {
            if (!LoggingEnabled || !LoggingStarted)
            {
                return;
            }

            if (string.IsNullOrEmpty(strCategory))
            {
                throw new ArgumentException("Category name cannot be null or empty.");
            }
            if (string.IsNullOrEmpty(strSubCategory))
            {
                throw new ArgumentException("SubCategory name cannot be null or empty.");
            }
            if (string.IsNullOrEmpty(strOperation))
            {
                throw new ArgumentException("Operation name cannot be null or empty.");
            }

            // Sections are keyed by "Category/SubCategory/Operation", e.g. "Server/Adapter/Add".
            // The same three names always reach the same SectionLog.
            string strCategorySubCategoryOperationKey = strCategory + "/" + strSubCategory + "/" + strOperation;

            if (m_oSectionMap.ContainsKey(strCategorySubCategoryOperationKey))
            {
                // A section that is started again only resets its start time. The total and step
                // count it has built up are kept, so repeated steps add into one entry.
                m_oSectionMap[strCategorySubCategoryOperationKey].StartTime = m_ipStopwatch.ElapsedTimeInSeconds;
            }
            else
            {
                m_oSectionMap[strCategorySubCategoryOperationKey] = new SectionLog(strCategory, strSubCategory,
                    strOperation, m_ipStopwatch.ElapsedTimeInSeconds);
            }
        }

        /// <summary>
        /// Stop current step log.
        /// </summary>
        /// <param name="strCategory">Function category, eg Server, Client, Ontime track..</param>
        /// <param name="strSubCategory">Function subcategory, eg. Adapter, MapMgmt, Data install</param>
        /// <param name="strOperation">Operation attempted eg. Add, GetSelSetCount, PrepareWorkspace</param>
        public void StopStepLog(string strCategory, string strSubCategory, string strOperation)
        {
            if (!LoggingEnabled || !LoggingStarted)
            {
                return;
            }

            if (string.IsNullOrEmpty(strCategory))
            {
                throw new ArgumentException("Category name cannot be null or empty.");
            }
            if (string.IsNullOrEmpty(strSubCategory))
            {
                throw new ArgumentException("SubCategory name cannot be null or empty.");
            }
            if (string.IsNullOrEmpty(strOperation))
            {
                throw new ArgumentException("Operation name cannot be null or empty.");
            }

            string strCategorySubCategoryOperationKey = strCategory + "/" + strSubCategory + "/" + strOperation;

            // A stop without a matching start is ignored rather than creating a section.
            if (m_oSectionMap.ContainsKey(strCategorySubCategoryOperationKey))
            {
                m_oSectionMap[strCategorySubCategoryOperationKey].StopCurrentTime(m_ipStopwatch.ElapsedTimeInSeconds);
            }
        }

        /// <summary>
        /// Method to stop performance logging.
        /// </summary>
        public void StopLogging()
        {
            if (!LoggingEnabled || !LoggingStarted)
            {
                return;
            }

            if (m_oSectionMap.Count != 0)
            {
                foreach (KeyValuePair<string, SectionLog> oStepLog in m_oSectionMap)
                {
                    SectionLog oSection = oStepLog.Value;
                    // Each section becomes one log item. Its accumulated seconds go in ElapsedTime
                    // and its step count goes in the DataSize attribute.
                    WriteStepLog(oSection.Category, oSection.SubCategory, oSection.Operation, oSection.TotalTime, oSection.StepCount);
                }

                // Clearing after the flush means the next StartLogging run begins with no
                // accumulated sections.
                m_oSectionMap.Clear();
            }

            // After this, every write and step call returns early until StartLogging is called
            // again.
            m_blnLoggingStarted = false;
        }

        /// <summary>
        /// Method to change performance logging
        /// </summary>
        /// <param name="strDomain">Host, eg. PrdClient, MapMgtAdapter, SocketServer etc</param>
        /// <param name="strCategory">Category</param>
        /// <param name="strOperation">Operation to change, specify "All" if you want to change all operations in category</param>
        /// <param name="blnEnabled">Flag to enable or disable performance logging</param>
        public void EnableLogging(string strDomain, string strCategory, string strOperation, bool blnEnabled)
        {
        }


        #endregion

        #region private helpers

        /// <summary>
        /// Add Root element.
        /// </summary>
        private void AddRootElement()
        {
            // The root may be missing if the existing file holds a different document element. In
            // that case a Performance element is added.
            string strRootElementPath = "/" + PerformanceConstants.ROOT;

            XElement oRootElement = m_oXmlDocument.XPathSelectElement(strRootElementPath);

            if (oRootElement == null)
            {
                oRootElement = new XElement(PerformanceConstants.ROOT);
                m_oXmlDocument.Add(oRootElement);
            }
            // Each Add*Element helper descends one level and leaves m_oCurrentElement on the node
            // it found or created. They must run in the order root, category, subcategory,
            // operation, log item.
            m_oCurrentElement = oRootElement;
        }

        /// <summary>
        /// Add category element.
        /// </summary>
        /// <param name="strCategory">Name of category</param>
        private void AddCategoryElement(string strCategory)
        {
            // Elements are matched by their Name attribute. An existing one is reused, so each
            // name appears once under its parent.
            XElement oCategoryElement = m_oCurrentElement.Elements(PerformanceConstants.CATEGORY)
                .FirstOrDefault(e => (string)e.Attribute(PerformanceConstants.NAME) == strCategory);

            if (oCategoryElement == null)
            {
                oCategoryElement = new XElement(PerformanceConstants.CATEGORY,
                            new XAttribute(PerformanceConstants.NAME, strCategory));
                m_oCurrentElement.Add(oCategoryElement);
            }
            m_oCurrentElement = oCategoryElement;
        }

        /// <summary>
        /// Add sub category element.
        /// </summary>
        /// <param name="strSubCategory">Name of subcategory</param>
        private void AddSubCategoryElement(string strSubCategory)
        {
            XElement oSubCategoryElement = m_oCurrentElement.Elements(PerformanceConstants.SUBCATEGORY)
                .FirstOrDefault(e => (string)e.Attribute(PerformanceConstants.NAME) == strSubCategory);

            if (oSubCategoryElement == null)
            {
                oSubCategoryElement = new XElement(PerformanceConstants.SUBCATEGORY,
                            new XAttribute(PerformanceConstants.NAME, strSubCategory));
                m_oCurrentElement.Add(oSubCategoryElement);
            }
            m_oCurrentElement = oSubCategoryElement;
        }

        /// <summary>
        /// Add operation element.
        /// </summary>
        /// <param name="strOperation">Name of operation</param>
        private void AddOperationElement(string strOperation)
        {
            XElement oOperationElement = m_oCurrentElement.Elements(PerformanceConstants.OPERATION)
                .FirstOrDefault(e => (string)e.Attribute(PerformanceConstants.NAME) == strOperation);

            if (oOperationElement == null)
            {
                oOperationElement = new XElement(PerformanceConstants.OPERATION,
                            new XAttribute(PerformanceConstants.NAME, strOperation));
                m_oCurrentElement.Add(oOperationElement);
            }
            m_oCurrentElement = oOperationElement;
        }

        /// <summary>
        /// Add a log element.
        /// </summary>
        /// <param name="dbElapsedTime">Elapsed time</param>
        /// <param name="iDataSize">Size of data</param>
        /// <param name="strMetadata">Metadata</param>
        private void AddLogItemElement(double dbElapsedTime, int iDataSize, string strMetadata)
        {
            // A null metadata value becomes an empty attribute, since XAttribute cannot take a
            // null value.
            if (strMetadata == null)
            {
                strMetadata = "";
            }

            // The date uses the current culture's format, so the text differs between machines.
            string strDateTime = DateTime.Now.ToString();

            XElement oLogItemElement = new XElement(PerformanceConstants.LOGITEM,
                               new XAttribute(PerformanceConstants.DATE, strDateTime),
                               new XAttribute(PerformanceConstants.ELAPSEDTIME, dbElapsedTime),
                               new XAttribute(PerformanceConstants.DATASIZE, iDataSize),
                               new XAttribute(PerformanceConstants.METADATA, strMetadata));
            m_oCurrentElement.AddFirst(oLogItemElement);

            // If more than 15 log items then delete last element so that we have limited log history
            if (m_oCurrentElement.Elements(PerformanceConstants.LOGITEM).Count() > PerformanceConstants.MAXLOGSIZE)
                m_oCurrentElement.LastNode.Remove();
        }
        #endregion
    }

    #endregion
}
