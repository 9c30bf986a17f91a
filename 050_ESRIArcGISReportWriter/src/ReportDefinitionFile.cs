/*
 * Persists a report wizard's definition as an XML report file, reads it back, and finds a map
 * layer or standalone table that the saved definition fits. A definition is built in one of two
 * ways: from a wizard report, which copies its report info and parses its layout into an
 * XmlDocument, or by LoadReport from a file. SaveReport writes the same elements that LoadReport
 * reads. DatasetHelper and WorkspaceHelper hold the data source and its workspace, and write their
 * own DataSource and Workspace elements inside the report. Match and the LoadMatchingItem
 * overloads compare a candidate's dataset, field names and field types against this definition and
 * keep the hit in MatchingItem.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ReportWriter
{
    using Styles;
    using ReportWizard;
    using Utilities;
    using ESRI.ArcGIS.ArcMapUI;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    using System.Collections;
    using System.Globalization;

    /// <summary>
    /// Holds one report's definition. After LoadReport, reportFields, groupFields and sortFields
    /// refer to the same field objects that sourceFields holds, because they are resolved by name
    /// against it.
    /// </summary>
    internal class ReportDefinitionFile
    {
        #region Private Member Variables
        /// <summary>
        /// Written as the Version attribute. InitReportInfo replaces it with the wizard version
        /// formatted to one decimal place, so 1 becomes "1.0".
        /// </summary>
        private string version = "1.0";
        private string reportName = "";

        /// <summary>
        /// True when the report was made from a layer and false for a standalone table. Match
        /// rejects candidates of the other kind.
        /// </summary>
        private bool isLayer = false;
        private string tocFieldName = "";

        private DatasetModes datasetMode = DatasetModes.All;
        private string definitionExpression = "";

        private ReportStyle reportStyle = null;

        private DatasetHelper datasetHelper = null;
        /// <summary>
        /// Keyed by field name, so Dictionary.Add throws if two fields share a name.
        /// </summary>
        private Dictionary<string, WizardReportField> sourceFields = new Dictionary<string, WizardReportField>();
        private Dictionary<string, WizardReportField> reportFields = new Dictionary<string, WizardReportField>();
        private List<WizardReportField> groupFields = new List<WizardReportField>();
        private List<WizardReportField> sortFields = new List<WizardReportField>();
        /// <summary>
        /// Maps source field names to report field names. It stays null until assigned, and
        /// GetReversedFieldMapping and SafeFieldMapping return null until then.
        /// </summary>
        private Dictionary<string, string> fieldMapping;

        private XmlDocument layoutDoc = null;

        /// <summary>
        /// Set by a successful Match. LoadMatchingItem(IMxDocument) clears it first, but the IMap
        /// overload does not.
        /// </summary>
        private object matchingItem = null;
        #endregion

        #region Constructors / Destructor

        public ReportDefinitionFile()
        { }

        /// <summary>
        /// A null report leaves every field at its default, as the parameterless constructor does.
        /// </summary>
        public ReportDefinitionFile(ARWizardReport report)
        {
            if (report == null)
                return;
            
            InitReportInfo(report.ReportInfo);
            InitLayoutDoc(report);
        }

        #endregion

        #region Public Properties

        public string ReportName
        {
            get { return reportName; }
        }

        public bool IsLayer
        {
            get { return isLayer; }
        }

        public string TOCFieldName
        {
            get { return tocFieldName; }
        }

        public DatasetModes DatasetMode
        {
            get { return datasetMode; }
        }

        public string DefinitionExpression
        {
            get { return definitionExpression; }
        }

        public object MatchingItem
        {
            get { return matchingItem; }
            set { matchingItem = value; }
        }

        public Dictionary<string, WizardReportField> ReportFields
        {
            get { return reportFields; }
        }

        /// <summary>
        /// Returns the safe names in the dictionary's enumeration order, as a new list on each
        /// call.
        /// </summary>
        public List<string> SafeReportFields
        {
            get 
            {
                List<string> list = new List<string>();
                foreach (KeyValuePair<string, WizardReportField> item in reportFields)
                {
                    list.Add(item.Value.SafeName);
                }
                return list; 
            }
        }

        public List<WizardReportField> GroupFields
        {
            get { return groupFields; }
        }

        public List<WizardReportField> SortFields
        {
            get { return sortFields; }
        }

        public ReportStyle ReportStyle
        {
            get { return reportStyle; }
            set { reportStyle = value; }
        }

        /// <summary>
        /// Encodes the root layout element as UTF-16 (Encoding.Unicode) and returns a new
        /// MemoryStream on each call, which the caller then owns. Returns null when no layout has
        /// been built or loaded.
        /// </summary>
        public Stream LayoutStream
        {
            get
            {
                if (layoutDoc == null)
                    return null;

                byte[] bytes = Encoding.Unicode.GetBytes(layoutDoc.DocumentElement.OuterXml);
                return new MemoryStream(bytes);
           }
        }

        public Dictionary<string, string> FieldMapping
        {
            get { return fieldMapping; }
            
            set
            {
                fieldMapping = value;
                // Replaces the stored TOC field name with its mapped name. When the name is not a
                // key, TryGetValue sets tocFieldName to null, and SaveReport then leaves out the
                // TOCField attribute.
                fieldMapping.TryGetValue(tocFieldName, out tocFieldName);   // 映射TOCFieldName
            }
        }

        /// <summary>
        /// Passes every key and value through WizardReportField.GetSafeName. Add throws if two
        /// original keys yield the same safe key.
        /// </summary>
        public Dictionary<string, string> SafeFieldMapping
        {
            get 
            {
                if (fieldMapping == null)
                    return null;

                Dictionary<string, string> mapping = new Dictionary<string, string>();
                foreach (KeyValuePair<string, string> item in fieldMapping)
                {
                    mapping.Add(WizardReportField.GetSafeName(item.Key), WizardReportField.GetSafeName(item.Value));
                }
                return mapping;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Walks the document's maps in order and stops at the first map that has a matching item,
        /// so with several matches the earliest one wins.
        /// </summary>
        public bool LoadMatchingItem(IMxDocument mxDoc)
        {
            matchingItem = null;

            if (mxDoc == null || mxDoc.Maps == null)
                return false;

            for (int i = 0; i < mxDoc.Maps.Count; i++)
            {
                if (LoadMatchingItem(mxDoc.Maps.get_Item(i)))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Collects the map's data items with LayerHelper and tests them in the order returned.
        /// Match stores the first one that fits.
        /// </summary>
        public bool LoadMatchingItem(IMap map)
        {
            if (map == null)
                return false;

            ArrayList mapItems = new ArrayList();
            LayerHelper.LoadMapDataItems(map, mapItems);

            foreach (object item in mapItems)
            {
                if (Match(item))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A candidate matches when three things hold: it is the same kind (layer or table) as
        /// isLayer, its dataset equals datasetHelper by browse name and type, and every report
        /// field exists in its table with the same esriFieldType. For example, report fields NAME
        /// (string) and POP (integer) match a table whose fields include NAME as a string and POP
        /// as an integer, but not one where POP is a double.
        /// </summary>
        public bool Match(object dataItem)
        {
            ILayer layer = dataItem as ILayer;
            ITable table = dataItem as ITable;

            // 支持 layer 和 table
            if (layer == null && table == null)
                return false;

            // 匹配图层还是表
            if (isLayer && layer == null)
                return false;
            if (!isLayer && layer != null)
                return false;

            // 比较 DatasetHelper
            DatasetHelper helper = new DatasetHelper(dataItem as IDataset);
            if (!datasetHelper.Equals(helper))
                return false;

            // 获取 table 字段列表
            Dictionary<string, esriFieldType> fieldDict = new Dictionary<string, esriFieldType>();
            // For a display table, the fields are read from its DisplayTable, so that field list
            // is the one compared.
            IDisplayTable displayTable = table as IDisplayTable;
            if (displayTable != null)
                table = displayTable.DisplayTable;

            IFields fields = table.Fields;
            if (fields == null)
                return false;

            for (int i = 0; i < fields.FieldCount; i++)
            {
                IField myField = fields.get_Field(i);
                if (myField != null)
                    fieldDict.Add(myField.Name, myField.Type);
            }

            // reportFields 字段是 table 字段列表的子集
            if (fieldDict.Count < reportFields.Count)
                return false;
            
            esriFieldType fieldType;
            foreach (KeyValuePair<string, WizardReportField> item in reportFields)
            {
                if (!fieldDict.TryGetValue(item.Key, out fieldType))
                    return false;

                if (fieldType != item.Value.FieldType)
                    return false;
            }
           
            matchingItem = dataItem;
            return true;
        }

        /// <summary>
        /// Writes one Report element whose attributes and children mirror what LoadReport reads.
        /// SourceFields is written first because loading resolves ReportFields, GroupFields and
        /// SortFields by name against source fields that are already loaded. Source fields are
        /// saved with the flag false; the other lists are saved with it true (the flag is named
        /// nameOnly in the dictionary overload).
        /// </summary>
        public bool SaveReport(string fileName)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.IndentChars = "\t";

            using (XmlWriter writer = XmlWriter.Create(fileName, settings))
            {
                writer.WriteStartElement("Report");

                writer.WriteAttributeString("Version", version);
                writer.WriteAttributeString("Name", reportName);
                writer.WriteAttributeString("Layer", isLayer.ToString());

                // tocFieldName can be null after the FieldMapping setter. In that case the
                // attribute is omitted, and LoadReport reads it back as an empty string.
                if (tocFieldName != null)
                    writer.WriteAttributeString("TOCField", tocFieldName);

                // The mode is stored as its integer value. LoadReport falls back to 0 when the
                // value does not parse.
                writer.WriteAttributeString("DatasetMode", ((int)datasetMode).ToString());

                if (definitionExpression != "")
                    writer.WriteAttributeString("DefExpression", definitionExpression);

                datasetHelper.Save(writer);

                SaveFields(writer, "SourceFields", sourceFields, false);
                SaveFields(writer, "ReportFields", reportFields, true);
                SaveFields(writer, "GroupFields", groupFields);
                SaveFields(writer, "SortFields", sortFields);

                // XmlSerializer writes the style into the same writer, producing the ReportStyle
                // element that LoadReport deserializes.
                XmlSerializer serializer = new XmlSerializer(typeof(ReportStyle));
                serializer.Serialize(writer, ReportStyle);

                // Copies the stored layout root element as it is. LoadReport only picks the layout
                // up again when this element is named ActiveReportsLayout.
                layoutDoc.DocumentElement.WriteTo(writer);

                writer.WriteEndElement();
                writer.Flush();
            }            
            return true;
        }

        /// <summary>
        /// Builds a map from report names back to source names. When several source names map to
        /// the same report name, the first one enumerated is kept; for example, {A→X, B→X} gives
        /// {X→A}.
        /// </summary>
        public Dictionary<string, string> GetReversedFieldMapping()
        {
            if (fieldMapping == null)
                return null;

            // 防止 Value 相同, 用Key将覆盖前一项
            Dictionary<string, string> reversedMapping = new Dictionary<string, string>();
            string sourceField;
            foreach (KeyValuePair<string, string> item in fieldMapping)
            {
                if (!reversedMapping.TryGetValue(item.Value, out sourceField))
                    reversedMapping.Add(item.Value, item.Key);
            }
            return reversedMapping;
        }

        /// <summary>
        /// Copies SortAscending from each saved source field onto the matching new field. A target
        /// name is turned back into its source name through the reversed mapping, or used unchanged
        /// when no mapping is set.
        /// </summary>
        public void ApplyFieldProperties(ArrayList newTargetFields)
        {
            if (newTargetFields == null || newTargetFields.Count == 0 || sourceFields == null)
                return;

            Dictionary<string, string> reversedMapping = GetReversedFieldMapping();

            // 更新 targetFields 排序属性
            for (int i=0, count = newTargetFields.Count; i<count; i++)
            {
                WizardReportField targetField = newTargetFields[i] as WizardReportField;
                if (targetField == null)
                    continue;

                string sourceName = targetField.Name;
                if (reversedMapping != null)
                    reversedMapping.TryGetValue(targetField.Name, out sourceName);

                if (sourceName == null)
                    continue;

                WizardReportField sourceField = null;
                if (sourceFields.TryGetValue(sourceName, out sourceField) && sourceField != null)
                    targetField.SortAscending = sourceField.SortAscending;
            }
        }

        /// <summary>
        /// Reads the file as a flat stream of elements. Each section loader consumes its own
        /// subtree up to its end element, so the outer loop resumes at the next sibling. Reading
        /// stops at the Report end element or at the first element it does not recognise, and every
        /// path that does not throw returns true.
        /// </summary>
        public bool LoadReport(string fileName)
        {
            // 每次读取时的初始化
            datasetHelper = new DatasetHelper();

            using (XmlReader reader = XmlReader.Create(fileName))
            {
                while (reader.Read())
                {
                    if (reader.EOF)
                        break;

                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            
                            if (reader.Name == "Report")
                            {
                                version = reader.GetAttribute("Version");
                                reportName = reader.GetAttribute("Name");
                                // Compares with bool.TrueString, matching how SaveReport wrote
                                // isLayer.ToString().
                                isLayer = reader.GetAttribute("Layer") == bool.TrueString;
                                tocFieldName = reader.GetAttribute("TOCField");
                                if (tocFieldName == null)
                                    tocFieldName = "";

                                int result;
                                // A missing or non-numeric DatasetMode attribute becomes mode 0.
                                datasetMode = (DatasetModes)(Int32.TryParse(reader.GetAttribute("DatasetMode"), out result) ? result : 0);
                                
                                definitionExpression = reader.GetAttribute("DefExpression");
                                if (definitionExpression == null)
                                    definitionExpression = "";
                            }
                            else if (reader.Name == "DataSource")
                                datasetHelper.Load(reader);   // load RFD reader
                            else if (reader.Name == "SourceFields")
                                LoadFields(reader, "SourceFields", sourceFields, true);
                            else if (reader.Name == "ReportFields")
                                LoadFields(reader, "ReportFields", reportFields, false);
                            else if (reader.Name == "GroupFields")
                                LoadFields(reader, "GroupFields", groupFields);
                            else if (reader.Name == "SortFields")
                                LoadFields(reader, "SortFields", sortFields);
                            else if (reader.Name == "ReportStyle")
                            {
                                XmlSerializer serializer = new XmlSerializer(typeof(ReportStyle));
                                reportStyle = serializer.Deserialize(reader) as ReportStyle;
                            }
                            else if (reader.Name == "ActiveReportsLayout")
                            {
                                // ReadOuterXml returns the whole layout subtree and moves the
                                // reader past it. An existing layoutDoc is reused, and LoadXml
                                // overwrites its content.
                                string s = reader.ReadOuterXml();
                                if (layoutDoc == null)
                                    layoutDoc = new XmlDocument();
                                layoutDoc.LoadXml(s);
                            }
                            else
                                // 跳出循环
                                return true;

                            break;
                        case XmlNodeType.EndElement:
                            if (reader.Name == "Report")
                                // 跳出循环
                                return true;
                            break;
                    }
                }
            }

            return true;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Copies the wizard's choices into the fields used by SaveReport. Each collection is
        /// cleared first, so repeated calls do not accumulate entries.
        /// </summary>
        private void InitReportInfo(WizardReportInfo reportInfo)
        {
            if (reportInfo == null)
                return;

            version = reportInfo.Version.ToString("F1", CultureInfo.InvariantCulture);
            reportName = reportInfo.ReportName;

            datasetHelper = new DatasetHelper(reportInfo.SelectedItem as IDataset);
            // A layer is assumed whenever the wizard did not select a table.
            isLayer = !reportInfo.IsSelectedTable;

            tocFieldName = reportInfo.TOCField != null ? reportInfo.TOCField.Name : "";

            datasetMode = reportInfo.DatasetMode;
            definitionExpression = reportInfo.DefinitionExpression;

            reportStyle = reportInfo.Style;

            sourceFields.Clear();
            foreach (WizardReportField item in reportInfo.SourceFields)
            {
                sourceFields.Add(item.Name, item);
            }

            reportFields.Clear();
            foreach (WizardReportField item in reportInfo.ReportFields)
            {
                reportFields.Add(item.Name, item);
            }

            groupFields.Clear();
            // Only the WizardReportField inside each GroupField is kept.
            foreach (GroupField item in reportInfo.GroupingFields)
            {
                groupFields.Add(item.Field);
            }

            sortFields.Clear();
            foreach (WizardReportField item in reportInfo.SortFields)
            {
                sortFields.Add(item);
            }
        }

        /// <summary>
        /// Saves the report layout into memory and parses it into layoutDoc, where LayoutStream and
        /// SaveReport read it.
        /// </summary>
        private void InitLayoutDoc(ARWizardReport report)
        {
            if (report == null)
                return;

            MemoryStream stream = new MemoryStream();
            report.SaveLayout(stream);
            // Rewinds the stream after writing; otherwise Load would start at the end and find no
            // XML.
            stream.Position = 0;

            layoutDoc = new XmlDocument();
            layoutDoc.Load(stream);
        }

        /// <summary>
        /// Writes nothing for a null or empty list, so LoadReport finds no element and leaves that
        /// list unchanged.
        /// </summary>
        private void SaveFields(XmlWriter writer, string elementName, List<WizardReportField> fields)
        {
            if (fields == null || fields.Count == 0)
                return;

            writer.WriteStartElement(elementName);
            foreach (WizardReportField item in fields)
            {
                item.Save(writer, true);
            }
            writer.WriteEndElement();
        }

        private void SaveFields(XmlWriter writer, string elementName, Dictionary<string, WizardReportField> fields, bool nameOnly)
        {
            if (fields == null || fields.Count == 0)
                return;

            writer.WriteStartElement(elementName);
            foreach (KeyValuePair<string, WizardReportField> item in fields)
            {
                item.Value.Save(writer, nameOnly);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads Field elements until the end element named elementName. A field is kept only if a
        /// source field with the same name was already loaded, and the shared source object is
        /// added rather than the one just read.
        /// </summary>
        private void LoadFields(XmlReader reader, string elementName, List<WizardReportField> fields)
        {
            if (reader == null || fields == null)
                return;

            fields.Clear();

            while (reader.Read())
            {
                if (reader.EOF)
                    return;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        if (reader.Name == "Field")
                        {
                            WizardReportField field = new WizardReportField();
                            field.Load(reader);
                            WizardReportField findField;
                            if (sourceFields.TryGetValue(field.Name, out findField))
                                fields.Add(findField);
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == elementName)
                            return;
                        break;
                }
            }
        }

        /// <summary>
        /// With isSourceFields true, every Field read is stored under its name. Otherwise the field
        /// is looked up in sourceFields and the shared source object is stored; names not found
        /// there are dropped.
        /// </summary>
        private void LoadFields(XmlReader reader, string elementName, Dictionary<string, WizardReportField> fields, bool isSourceFields)
        {
            if (reader == null || fields == null)
                return;

            fields.Clear();

            while (reader.Read())
            {
                if (reader.EOF)
                    return;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        if (reader.Name == "Field")
                        {
                            WizardReportField field = new WizardReportField();
                            field.Load(reader);

                            if (isSourceFields)
                            {
                                fields.Add(field.Name, field);
                            }
                            else
                            {
                                WizardReportField findField;
                                if (sourceFields.TryGetValue(field.Name, out findField))
                                    fields.Add(findField.Name, findField);
                            }
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == elementName)
                            return;
                        break;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Records a dataset's names, type and workspace, so a saved report can later be compared with
    /// a dataset and written to or read from a DataSource element.
    /// </summary>
    internal class DatasetHelper
    {
        #region Private Member Variable
        private string name = "";
        private string browseName = "";
        private string fullName = "";
        private esriDatasetType type = esriDatasetType.esriDTAny;

        private WorkspaceHelper workspaceHelper = null;
        #endregion

        #region Constructors / Destructor
        public DatasetHelper()
        {
            name = "";
            browseName = "";
            fullName = "";
            type = esriDatasetType.esriDTAny;

            workspaceHelper = new WorkspaceHelper();
        }

        /// <summary>
        /// The dataset must not be null, since its members are read directly.
        /// </summary>
        public DatasetHelper(IDataset dataset)
        {
            name = dataset.Name;
            browseName = dataset.BrowseName;
            fullName = dataset.FullName.NameString;
            type = dataset.Type;

            workspaceHelper = new WorkspaceHelper(dataset.Workspace);
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Built from the same two values that Equals compares, so equal helpers hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return browseName.GetHashCode() + type.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            DatasetHelper helper = obj as DatasetHelper;

            if (helper == null)
                return false;

            return (this.browseName == helper.browseName)
                && (this.type == helper.type);
         }
        #endregion

        #region Public Properties
        public string Name
        {
            get { return name; }
        }

        public string BrowseName
        {
            get { return browseName; }
        }

        public string FullName
        {
            get { return fullName; }
        }

        public esriDatasetType Type
        {
            get { return type; }
        }

        public WorkspaceHelper WorkspaceHelper
        {
            get { return workspaceHelper; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Reads the attributes of the current DataSource element, then its children up to the
        /// DataSource end element, passing each Workspace element to WorkspaceHelper.Load.
        /// </summary>
        public void Load(XmlReader reader)
        {
            if (reader == null)
                return;

            name = reader.GetAttribute("Name");
            browseName = reader.GetAttribute("BrowseName");

            int result;
            // Falls back to esriDTAny when the Type attribute is missing or not a number.
            type = (esriDatasetType)(Int32.TryParse(reader.GetAttribute("Type"), out result) ? result : (int)esriDatasetType.esriDTAny);

            fullName = reader.GetAttribute("FullName");

            while (reader.Read())
            {
                if (reader.EOF)
                    return;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        if (reader.Name == "Workspace")
                            workspaceHelper.Load(reader);
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == "DataSource")
                            return;
                        break;
                }
            }
        }

        public void Save(XmlWriter writer)
        {
            if (writer == null)
                return;

            writer.WriteStartElement("DataSource");

            writer.WriteAttributeString("Name", name);
            writer.WriteAttributeString("BrowseName", browseName);
            writer.WriteAttributeString("Type", ((int)type).ToString());
            writer.WriteAttributeString("FullName", FullName);

            workspaceHelper.Save(writer);

            writer.WriteEndElement();
        }
        #endregion
    }

    /// <summary>
    /// Holds a workspace's type, path and connection properties for the Workspace element nested in
    /// DataSource.
    /// </summary>
    internal class WorkspaceHelper
    {
        #region Private Member Variable
        private esriWorkspaceType type = esriWorkspaceType.esriFileSystemWorkspace;
        private string pathName = "";

        private Dictionary<string, string> properties = new Dictionary<string, string>();
        #endregion

        #region Constructors / Destructor
        public WorkspaceHelper()
        {
            type = esriWorkspaceType.esriFileSystemWorkspace;
            pathName = "";

            properties = new Dictionary<string, string>();
        }

        /// <summary>
        /// With a null workspace the field initializers stay in place: file-system type, empty path
        /// and no properties.
        /// </summary>
        public WorkspaceHelper(IWorkspace workspace)
        {
            if (workspace == null)
                return;
            
            type = workspace.Type;
            pathName = workspace.PathName;
            
            properties.Clear();
            IPropertySet propSet = workspace.ConnectionProperties;
            if (propSet != null)
            {
                object names, values;
                propSet.GetAllProperties(out names, out values);

                object[] nameList = (object[])names;
                object[] valueList = (object[])values;

                // Connection properties named USER or PASSWORD, in any letter case, are not
                // copied, so Save never writes them to the report file.
                for (int i = 0; i < propSet.Count; i++)
                {
                    if (!(nameList[i].ToString().ToUpper() == "USER" || nameList[i].ToString().ToUpper() == "PASSWORD"))
                        properties.Add(nameList[i].ToString(), valueList[i].ToString());
                }
            }
        }
        #endregion

        #region Public Properties
        public esriWorkspaceType Type
        {
            get { return type; }
        }

        public string PathName
        {
            get { return pathName; }
        }

        public Dictionary<string, string> Properties
        {
            get { return properties; }
        }
        #endregion

        #region Public Methods
        public void Save(XmlWriter writer)
        {
            if (writer == null)
                return;

            writer.WriteStartElement("Workspace");

            writer.WriteAttributeString("WorkspaceType", ((int)type).ToString());
            writer.WriteAttributeString("PathName", pathName);
            foreach (KeyValuePair<string, string> item in properties)
            {
                writer.WriteStartElement("Property");
                writer.WriteAttributeString("Name", item.Key);
                writer.WriteAttributeString("Value", item.Value);
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the Workspace attributes and its Property children. A missing or non-numeric
        /// WorkspaceType becomes 0.
        /// </summary>
        public void Load(XmlReader reader)
        {
            int result;
            type = (esriWorkspaceType)(Int32.TryParse(reader.GetAttribute("WorkspaceType"), out result) ? result : 0);
            pathName = reader.GetAttribute("PathName");

            properties.Clear();

            // An empty <Workspace/> has no end element, so without this return the loop below
            // would read past the DataSource end while looking for one.
            if (reader.IsEmptyElement)
                return;

            while (reader.Read())
            {
                if (reader.EOF)
                    return;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        if (reader.Name == "Property")
                        {
                            // Duplicate property names make Dictionary.Add throw.
                            properties.Add(reader.GetAttribute("Name"), reader.GetAttribute("Value"));
                        }
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == "Workspace")
                            return;
                        break;
                }
            }
        }
        #endregion
    }
}
