/*
 * Keeps one library graphic element together with its name, description, units, category and
 * tracking metadata. It moves that element between memory, a COM stream and a row of an element
 * table. Initialize fills the object from the row whose OBJECTID matches, and Update writes it
 * back or inserts a new row inside an edit session. Save and Load persist a smaller set of fields
 * to a stream. Setters that change a value call PropertyWasModified, which stamps the modification
 * time, refreshes the cached metadata XML and marks the object dirty; put_Element and put_Editor
 * call it every time. The metadata XML is seeded from default field lists read once from XML files
 * on disk, and it is written into the element's CustomProperty whenever the row is stored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.Production.Engine;
using System.Runtime.InteropServices;
using ESRI.Production.Carto.Engine.Properties;


namespace ESRI.Production.Carto.Engine.ElementLibraryManager
{
    /// <summary>
    /// COM-visible with a fixed GUID; the constructor copies the same GUID string into m_guidCLSID,
    /// so the two must change together.
    /// </summary>
    [Guid("ec8fb2ba-4fc8-4a8c-8030-4774e2c3b783")]
    [ClassInterface(ClassInterfaceType.None)]
    public class StoredElement : StorableObject, IStoredElement
    {
        /// <summary>
        /// -1 means the object has no table row yet, so Update inserts a new row and stores the
        /// returned OBJECTID here; any other value makes Update edit that row.
        /// </summary>
        private Int32 m_lngElementID = -1;
        /// <summary>
        /// Written to CATEGORY_ID by SetFieldValues; stays -1 until put_CategoryID or Initialize
        /// sets it.
        /// </summary>
        private Int32 m_lngCategoryID = -1;
        private string m_strElementName = "";
        private string m_strDescription = "";
        /// <summary>
        /// Written first by Save; Load reads the remaining fields only when the version it reads is
        /// zero or more.
        /// </summary>
        private Int64 m_lngVersion;
        private IElement m_ipElement;
        /// <summary>
        /// Holds an esriUnits value as Int32; it is inches by default, and also whenever the Units
        /// column is null in Initialize.
        /// </summary>
        private Int32 m_ipUnit = (Int32)ESRI.ArcGIS.esriSystem.esriUnits.esriInches;

        /// <summary>
        /// A new object gets a fresh GUID. Initialize resets it to Guid.Empty when the row has no
        /// ELM_ID, and SetFieldValues then issues a new one before writing.
        /// </summary>
        private Guid m_ElementId = System.Guid.NewGuid();
        /// <summary>
        /// Creation time starts at construction. Last-modified stays MinValue until a setter runs,
        /// and SetFieldValues replaces any MinValue date with the current time.
        /// </summary>
        private DateTime m_CreationDate = System.DateTime.Now;
        private DateTime m_LastModified = DateTime.MinValue;
        private string m_strEditor = "";
        /// <summary>
        /// Revision counter: SetFieldValues adds one on every row write, so a row read with 3 is
        /// stored back with 4.
        /// </summary>
        private Int32 m_lngIncrement = 0;

        /// <summary>
        /// Cached metadata XML; null means GenerateXmlProperties rebuilds it from the element's
        /// CustomProperty or from the defaults the next time it runs.
        /// </summary>
        private XmlPropertySetClass m_xmlCustomProperty = null;
        /// <summary>
        /// Starts true. Update rewrites an existing row only while this is set, and clears it after
        /// edits are saved; new rows are inserted whatever its value.
        /// </summary>
        private bool m_bIsDirty = true;

        public StoredElement()
            : base()
        {
            m_guidCLSID = new Guid("ec8fb2ba-4fc8-4a8c-8030-4774e2c3b783");
        }

        #region IStorableObject Members

        /// <summary>
        /// Reads fields in the exact order Save writes them: Int64 version, name, description,
        /// element, then Int32 units. ID, category, GUID, dates, increment and editor are not in
        /// the stream and keep their current values. On an error the fields read so far stay in
        /// place and the exception goes to the shared handler.
        /// </summary>
        public override void Load(ESRI.ArcGIS.esriSystem.IStream pstm)
        {
            try
            {
                // A negative version skips every field, leaving the object unchanged.
                Int64 lVersion = this.m_oPersistStreamHelper.ReadInt64(pstm);

                if (lVersion >= 0)
                {
                    this.m_strElementName = this.m_oPersistStreamHelper.ReadString(pstm);
                    this.m_strDescription = this.m_oPersistStreamHelper.ReadString(pstm);

                    // An object read from the stream that is not an IElement leaves the element
                    // null.
                    this.m_ipElement = this.m_oPersistStreamHelper.ReadObjectSafely(pstm) as IElement;

                    this.m_ipUnit = this.m_oPersistStreamHelper.ReadInt32(pstm);
                }
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Stored Element Class", ex);
            }
        }

        /// <summary>
        /// Element and units follow version, name and description; any change to the order or types
        /// here must be matched in Load.
        /// </summary>
        public override void Save(ESRI.ArcGIS.esriSystem.IStream pstm, Int32 fClearDirty)
        {
            try
            {
                this.m_oPersistStreamHelper.SaveInt64(pstm, m_lngVersion);
                this.m_oPersistStreamHelper.SaveString(pstm, this.m_strElementName);
                this.m_oPersistStreamHelper.SaveString(pstm, this.m_strDescription);
                // A map surround frame is cut off from its map frame, and its surround from its
                // map, before persisting, so the stream carries the surround alone; this changes
                // the live element, not only the saved copy.
                if (m_ipElement is IMapSurroundFrame)
                {
                    if (((m_ipElement as IMapSurroundFrame).MapFrame != null) || ((m_ipElement as IMapSurroundFrame).MapSurround.Map != null))
                    {
                        (m_ipElement as IMapSurroundFrame).MapFrame = null;
                        (m_ipElement as IMapSurroundFrame).MapSurround.Map = null;
                    }
                }
                this.m_oPersistStreamHelper.SaveObjectSafely(pstm, m_ipElement as ESRI.ArcGIS.esriSystem.IPersist);
                this.m_oPersistStreamHelper.SaveInt32(pstm, this.m_ipUnit);
                
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Stored Element Class", ex);
            }
        }


        #endregion

        #region IStoredElement Members

        public string get_Name()
        {
            return m_strElementName;
        }

        /// <summary>
        /// Picture elements are switched to keep their picture data inside the element before the
        /// rename, so the image is persisted with the element.
        /// </summary>
        public void put_Name(string strName)
        {
            if (m_ipElement != null)
            {
                if (m_ipElement is ESRI.ArcGIS.Carto.IPictureElement)
                {
                    (m_ipElement as ESRI.ArcGIS.Carto.IPictureElement).SavePictureInDocument = true;
                }
            }

            // Only a real change stamps Last_Modified, refreshes the XML and marks the object
            // dirty.
            if (m_strElementName != strName)
                PropertyWasModified();

            this.m_strElementName = strName;
        }

        public Int32 get_ID()
        {
            return this.m_lngElementID;
        }

        public void put_CategoryID(Int32 lngCategory_ID)
        {
            if (m_lngCategoryID != lngCategory_ID)
                PropertyWasModified();

            m_lngCategoryID = lngCategory_ID;
        }

        public Int32 get_CategoryID()
        {
            return this.m_lngCategoryID;
        }

        public string get_Description()
        {
            return this.m_strDescription;
        }

        public void put_Description(string strDescription)
        {
            if (m_strDescription != strDescription)
                PropertyWasModified();

            m_strDescription = strDescription;
        }

        public IElement get_Element()
        {
            return m_ipElement;
        }

        /// <summary>
        /// Always counts as a change. Clearing the cached XML first makes PropertyWasModified
        /// rebuild it from the new element's CustomProperty rather than keep the old element's
        /// metadata.
        /// </summary>
        public void put_Element(IElement ipElement)
        {
            m_ipElement = ipElement;
            m_xmlCustomProperty = null;
            PropertyWasModified();
        }

        public Int32 get_Units()
        {
            return m_ipUnit;
        }

        public void put_Units(Int32 ipUnits)
        {
            if (m_ipUnit != ipUnits)
                PropertyWasModified();

            m_ipUnit = ipUnits;
        }

        public Guid get_Guid()
        {
            return m_ElementId;
        }

        public void put_Guid(Guid guid)
        {
            if (m_ElementId != guid)
                PropertyWasModified();

            m_ElementId = guid;
        }

        public Int32 get_Increment()
        {
            return m_lngIncrement;
        }

        public void put_Increment(Int32 increment)
        {
            if (m_lngIncrement != increment)
                PropertyWasModified();

            m_lngIncrement = increment;
        }

        public string get_Editor()
        {
            return m_strEditor;
        }

        /// <summary>
        /// Marks the object modified even when the value is unchanged; SetFieldValues overwrites
        /// the editor with the current Windows user name on every row write.
        /// </summary>
        public void put_Editor(string editor)
        {
            m_strEditor = editor;
            PropertyWasModified();
        }

        public DateTime get_CreationDate()
        {
            return m_CreationDate;
        }

        public DateTime get_LastModified()
        {
            return m_LastModified;
        }

        /// <summary>
        /// Writes this object to the element table. An ID of -1 inserts a row and captures its
        /// OBJECTID; any other ID rewrites that row, but only when the object is dirty. The work
        /// runs in its own edit session and operation, which are saved on success. On any exception
        /// the operation is aborted, edits are discarded, the dirty flag stays set and the error
        /// goes to the exception handler.
        /// </summary>
        public void Update(ITable ipTable)
        {
            // When the element's CustomProperty is present but is not valid XML, the user is asked
            // whether to replace it; any answer but Yes returns without touching the table.
            if (IsCustomPropertyExistAndNotXML())
            {
                if (System.Windows.Forms.DialogResult.Yes != System.Windows.Forms.MessageBox.Show(Resources.OverrideCustomPropertyDialogMessage,
                    Resources.OverrideCustomPropertyDialogTitle,
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question))
                {
                    return;
                }
            }

            IWorkspaceEdit ipWorkspaceEdit = null;
            bool blnEditing = false;
            try
            {
                ITable ipElementTable = ipTable;
                ipWorkspaceEdit = (ipTable as IDataset).Workspace as IWorkspaceEdit;

                //Start Edit
                ipWorkspaceEdit.StartEditing(false);
                // Set right after StartEditing so that the catch block aborts only a session this
                // call opened.
                blnEditing = true;
                ipWorkspaceEdit.StartEditOperation();

                // An existing row that is not dirty still opens and saves an empty edit session.
                if (-1 != get_ID())
                {
                    if (m_bIsDirty)
                    {
                        IQueryFilter ipQueryFilter = new QueryFilterClass();
                        // Looks up the row by OBJECTID; the first row the cursor returns is the
                        // one rewritten.
                        ipQueryFilter.WhereClause = "OBJECTID = " + get_ID().ToString();
                        ICursor ipCursor = ipElementTable.Search(ipQueryFilter, false);

                        IRow ipRow = ipCursor.NextRow();
                        SetFieldValues(ipRow);
                        ipRow.Store();
                    }
                }
                else
                {
                    IRow ipRow = ipElementTable.CreateRow();
                    SetFieldValues(ipRow);
                    ipRow.Store();
                    // Store assigns the OBJECTID, which becomes this object's ID so that later
                    // calls take the update path.
                    m_lngElementID = Convert.ToInt32(ipRow.get_Value(ipRow.Fields.FindField("OBJECTID")));
                }

                //End Edit
                ipWorkspaceEdit.StopEditOperation();
                ipWorkspaceEdit.StopEditing(true);
                // Cleared only after edits are saved.
                m_bIsDirty = false;
            }
            catch (Exception ex)
            {
                if (blnEditing && ipWorkspaceEdit != null)
                {
                    try { ipWorkspaceEdit.AbortEditOperation(); } catch (Exception) { }
                    try { ipWorkspaceEdit.StopEditing(false); } catch (Exception) { }
                }
                ESRI.Production.Engine.ExceptionHandler.HandleException("Category Class", ex);
            }
        }

        /// <summary>
        /// Loads this object from the element-table row whose OBJECTID equals lngElement_ID. Name,
        /// category and ID come from the arguments, not from the row. Optional columns are read
        /// only when FindField finds them and the value is not null; otherwise the GUID becomes
        /// Guid.Empty, the dates MinValue and the increment 0, and SetFieldValues later replaces
        /// these. When the Editor column is absent or null, the editor keeps its previous value.
        /// </summary>
        public void Initialize(ITable ipTable, Int32 lngCategory_ID, Int32 lngElement_ID, string strElementName)
        {
            try
            {
                ITable ipElementTable = ipTable;

                m_lngElementID = lngElement_ID;
                m_strElementName = strElementName;
                m_lngCategoryID = lngCategory_ID;
                //Create a search for for Element name
                IQueryFilter ipQueryFilter = new QueryFilterClass();
                ipQueryFilter.WhereClause = "OBJECTID = " + lngElement_ID.ToString();
                ICursor ipCursor = ipElementTable.Search(ipQueryFilter, false);

                //Next get gets the first row found
                IRow ipRow = ipCursor.NextRow();

                //Gets Element attributes from Element table
                m_strDescription = ipRow.get_Value(ipRow.Fields.FindField("DESCRIPTION")).ToString();
                // The fields below are assigned directly rather than through the setters, so
                // loading leaves the object clean.
                m_bIsDirty = false;
                // Units is read without checking that the column exists, unlike the optional
                // columns further down.
                if (ipRow.get_Value(ipRow.Fields.FindField("Units")).Equals(System.DBNull.Value))
                {
                    m_ipUnit = (Int32)ESRI.ArcGIS.esriSystem.esriUnits.esriInches;
                }
                else
                {
                    m_ipUnit = Convert.ToInt32(ipRow.get_Value(ipRow.Fields.FindField("Units")));
                }

                m_ElementId = Guid.Empty;
                if (ipRow.Fields.FindField("ELM_ID") > -1 && !ipRow.get_Value(ipRow.Fields.FindField("ELM_ID")).Equals(System.DBNull.Value))
                {
                    // The Guid constructor parses the stored text, which SetFieldValues writes
                    // wrapped in braces.
                    m_ElementId = new System.Guid(ipRow.get_Value(ipRow.Fields.FindField("ELM_ID")).ToString());
                }

                m_CreationDate = DateTime.MinValue;
                if (ipRow.Fields.FindField("Creation_Date") > -1 && !ipRow.get_Value(ipRow.Fields.FindField("Creation_Date")).Equals(System.DBNull.Value))
                {
                    m_CreationDate = DateTime.Parse(ipRow.get_Value(ipRow.Fields.FindField("Creation_Date")).ToString());
                }

                m_LastModified = DateTime.MinValue;
                if (ipRow.Fields.FindField("Last_Modified") > -1 && !ipRow.get_Value(ipRow.Fields.FindField("Last_Modified")).Equals(System.DBNull.Value))
                {
                    m_LastModified = DateTime.Parse(ipRow.get_Value(ipRow.Fields.FindField("Last_Modified")).ToString());
                }

                m_lngIncrement = 0;
                if (ipRow.Fields.FindField("Increment_") > -1 && !ipRow.get_Value(ipRow.Fields.FindField("Increment_")).Equals(System.DBNull.Value))
                {
                    m_lngIncrement = Int32.Parse(ipRow.get_Value(ipRow.Fields.FindField("Increment_")).ToString());
                }

                if (ipRow.Fields.FindField("Editor") > -1 && !ipRow.get_Value(ipRow.Fields.FindField("Editor")).Equals(System.DBNull.Value))
                {
                    m_strEditor = ipRow.get_Value(ipRow.Fields.FindField("Editor")).ToString();
                }

                IMemoryBlobStream ipBlobStream = ipRow.get_Value(ipRow.Fields.FindField("ELEMENT")) as IMemoryBlobStream;
                // A blob of 16 bytes or fewer is skipped, which leaves m_ipElement as it was.
                if (ipBlobStream != null && ipBlobStream.Size > 16)
                {
                    m_ipElement = this.m_oPersistStreamHelper.ReadObjectSafely((ESRI.ArcGIS.esriSystem.IStream)ipBlobStream) as IElement;

                    // A readable, non-null CustomProperty is parsed into the cached XML. A failure
                    // to read it is ignored, but a parse failure reaches the outer catch.
                    if (m_ipElement != null && m_ipElement is IElementProperties)
                    {
                        object _tCustomProperty = null;
                        try
                        {
                            _tCustomProperty = (m_ipElement as IElementProperties).CustomProperty;
                        }
                        catch { }

                        if (_tCustomProperty != null)
                        {
                            XmlPropertySetClass _tPropertySet = new XmlPropertySetClass();
                            _tPropertySet.SetXml(_tCustomProperty.ToString());
                            m_xmlCustomProperty = _tPropertySet;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Stored Element", ex);
            }
        }

        //Sets the element custom properties from exists custom property.
        //This function is override the internal settings - always call to this funtion before the Update
        //please use it only when you have a element that you need to save into a library.
        public void SetPropertiesFromElement()
        {
            if (m_ipElement != null && m_ipElement is IElementProperties)
            {
                object _tCustomProperty = null;
                try
                {
                    _tCustomProperty = (m_ipElement as IElementProperties).CustomProperty;
                }
                catch { }

                if (_tCustomProperty != null)
                {
                    XmlPropertySetClass _tPropertySet = new XmlPropertySetClass();
                    try
                    {
                        _tPropertySet.SetXml(_tCustomProperty.ToString());
                        // A TryParse that fails sets its field to the type default
                        // (DateTime.MinValue or 0), which SetFieldValues later turns into the
                        // current time or increments from 0. An invalid ELM_ID throws inside the
                        // try, keeping the values already read.
                        System.DateTime.TryParse(_tPropertySet.SimpleGetProperty("//ELM_METADATA//ElementProperties//Creation_Date"), out m_CreationDate);
                        System.DateTime.TryParse(_tPropertySet.SimpleGetProperty("//ELM_METADATA//ElementProperties//Last_Modified"), out m_LastModified);
                        Int32.TryParse(_tPropertySet.SimpleGetProperty("//ELM_METADATA//ElementProperties//Increment"), out m_lngIncrement);
                        m_strEditor = _tPropertySet.SimpleGetProperty("//ELM_METADATA//ElementProperties//Editor");
                        m_ElementId = new Guid(_tPropertySet.SimpleGetProperty("//ELM_METADATA//ElementProperties//ELM_ID"));
                    }
                    catch { }
                    // The cache is dropped and rebuilt from the element, so the tracking values
                    // just read are written back into the XML.
                    m_xmlCustomProperty = null;
                    GenerateXmlProperties();
                }
            }
        }

        /// <summary>
        /// Null until something loads or generates the metadata XML. Callers get the cache itself,
        /// and changes made to it are written into the element on the next row write.
        /// </summary>
        public IXmlPropertySet get_CustomPropertySet()
        {
            return this.m_xmlCustomProperty;
        }
        #endregion

        /// <summary>
        /// Copies every column into the row, with side effects on this object: it fills a missing
        /// GUID or date, raises the increment by one and sets the editor to the Windows user name.
        /// It then refreshes the metadata XML before the element is serialized, so the blob carries
        /// the same tracking values as the columns.
        /// </summary>
        private void SetFieldValues(IRow ipRow)
        {
            ipRow.set_Value(ipRow.Fields.FindField("CATEGORY_ID"), m_lngCategoryID);
            ipRow.set_Value(ipRow.Fields.FindField("NAME"), m_strElementName);
            ipRow.set_Value(ipRow.Fields.FindField("DESCRIPTION"), m_strDescription);
            ipRow.set_Value(ipRow.Fields.FindField("Units"), m_ipUnit);

            if (m_ElementId == System.Guid.Empty)
                m_ElementId = System.Guid.NewGuid();
            // ELM_ID is stored as the GUID's hyphenated text wrapped in braces, the same form
            // GenerateXmlProperties writes.
            ipRow.set_Value(ipRow.Fields.FindField("ELM_ID"), "{" + m_ElementId.ToString() + "}");

            if (m_CreationDate == DateTime.MinValue)
                m_CreationDate = System.DateTime.Now;
            ipRow.set_Value(ipRow.Fields.FindField("Creation_Date"), m_CreationDate);

            if (m_LastModified == DateTime.MinValue)
                m_LastModified = System.DateTime.Now;
            ipRow.set_Value(ipRow.Fields.FindField("Last_Modified"), m_LastModified);

            m_lngIncrement++;
            ipRow.set_Value(ipRow.Fields.FindField("Increment_"), m_lngIncrement);

            m_strEditor = System.Environment.UserName;
            ipRow.set_Value(ipRow.Fields.FindField("Editor"), m_strEditor);

            GenerateXmlProperties();

            if (m_ipElement != null)
            {
                //Get PersistStream from item being add 
                IMemoryBlobStream ipBlobStream = new ESRI.ArcGIS.esriSystem.MemoryBlobStreamClass();

                // Make sure the new Element has the same name as the table entry 
                (m_ipElement as IElementProperties).Name = m_strElementName;

                // Writing the XML into CustomProperty is best effort: if it fails, the element is
                // still saved without it.
                if (m_xmlCustomProperty != null)
                {
                    try
                    {
                        (m_ipElement as IElementProperties).CustomProperty = m_xmlCustomProperty.GetXml("");
                    }
                    catch { }
                }

                // The element is persisted into a memory blob stream and put in the ELEMENT
                // column, which Initialize reads back.
                this.m_oPersistStreamHelper.SaveObjectSafely((ESRI.ArcGIS.esriSystem.IStream)ipBlobStream, m_ipElement as ESRI.ArcGIS.esriSystem.IPersist);

                ipRow.set_Value(ipRow.Fields.FindField("ELEMENT"), ipBlobStream);
            }
        }

        /// <summary>
        /// The time is stamped before the XML refresh so that Last_Modified in the XML matches the
        /// field.
        /// </summary>
        private void PropertyWasModified()
        {
            m_LastModified = System.DateTime.Now;
            GenerateXmlProperties();
            m_bIsDirty = true;
        }

        /// <summary>
        /// Does nothing when there is no element. When the cache is empty, it is built from the
        /// element's CustomProperty if that parses as XML, with empty entries added for any default
        /// fields it lacks. Otherwise it comes from the default template, or from a bare
        /// ELM_METADATA/ElementProperties skeleton when no defaults were found. The five tracking
        /// values are then written over whatever the cache holds.
        /// </summary>
        private void GenerateXmlProperties()
        {
            if (m_ipElement != null)
            {
                if (m_xmlCustomProperty == null)
                {
                    bool exists = false;

                    if (m_ipElement is ESRI.ArcGIS.Carto.IElementProperties)
                    {
                        object _tCustomProperty = null;
                        try
                        {
                            _tCustomProperty = (m_ipElement as IElementProperties).CustomProperty;
                        }
                        catch { }

                        if (_tCustomProperty != null)
                        {
                            XmlPropertySetClass _tPropertySet = new XmlPropertySetClass();
                            try
                            {
                                _tPropertySet.SetXml(_tCustomProperty.ToString());
                                m_xmlCustomProperty = _tPropertySet;
                                // Set only after parsing succeeds; a parse failure falls through
                                // to the template path below.
                                exists = true;

                                if (m_ipDefaultElementProperties != null)
                                {
                                    //Get Default Fields
                                    List<string> _Fields = new List<string>();
                                    // Collects the names already present so that only missing
                                    // defaults are added; for example, an element XML holding A,
                                    // with defaults A and B, gets an empty B.
                                    object _tFields = m_xmlCustomProperty.GetProperty("//ELM_METADATA//ElementProperties");
                                    if (_tFields != null)
                                    {
                                        object[] _tArrFields = (object[])_tFields;
                                        for (int i = 0; i < _tArrFields.GetLength(0); i++)
                                        {
                                            object _tField = _tArrFields[i];
                                            _Fields.Add(_tField.ToString());
                                        }
                                    }

                                    //Add Missing Fields
                                    object _tDFields = m_ipDefaultElementProperties.GetProperty("//ELM_METADATA//ElementProperties");
                                    if (_tDFields != null)
                                    {
                                        object[] _tDArrFields = (object[])_tDFields;
                                        for (int i = 0; i < _tDArrFields.GetLength(0); i++)
                                        {
                                            object _tField = _tDArrFields[i];
                                            if (!_Fields.Contains(_tField.ToString()))
                                            {
                                                m_xmlCustomProperty.SetProperty("ElementProperties/" + _tField.ToString(), "");
                                            }
                                        }
                                    }
                                }
                            }
                            catch { }
                        }
                    }

                    if (!exists)
                    {
                        m_xmlCustomProperty = new XmlPropertySetClass();
                        if (m_ipDefaultElementProperties != null)
                        {
                            m_xmlCustomProperty.SetXml(m_ipDefaultElementProperties.GetXml(""));
                        }
                        else
                        {
                            // Used only when no default field files were found, giving an
                            // ElementProperties node with no children.
                            m_xmlCustomProperty.SetXml("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<ELM_METADATA><ElementProperties></ElementProperties></ELM_METADATA>");
                        }
                    }
                }

                // Runs on every call, whether the cache was just built or already existed.
                m_xmlCustomProperty.SetProperty("ElementProperties/ELM_ID", "{" + m_ElementId.ToString() + "}");
                m_xmlCustomProperty.SetProperty("ElementProperties/Creation_Date", m_CreationDate);
                m_xmlCustomProperty.SetProperty("ElementProperties/Last_Modified", m_LastModified);
                m_xmlCustomProperty.SetProperty("ElementProperties/Increment", m_lngIncrement);
                m_xmlCustomProperty.SetProperty("ElementProperties/Editor", m_strEditor);
            }
        }

        /// <summary>
        /// Returns true only when the element exposes a non-null CustomProperty that SetXml
        /// rejects; a missing element, a missing interface, a null property or an error reading it
        /// all give false.
        /// </summary>
        private bool IsCustomPropertyExistAndNotXML()
        {
            if (m_ipElement == null || !(m_ipElement is IElementProperties))
            {
                return false;
            }

            object _tCustomProperty = null;
            try
            {
                _tCustomProperty = (m_ipElement as IElementProperties).CustomProperty;
            }
            catch { }

            if (_tCustomProperty == null)
            {
                return false;
            }

            XmlPropertySetClass _tPropertySet = new XmlPropertySetClass();
            try
            {
                _tPropertySet.SetXml(_tCustomProperty.ToString());
            }
            catch
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Built once when the class is first used, so files added to the folder later are not seen
        /// in the same process.
        /// </summary>
        private static XmlPropertySetClass m_ipDefaultElementProperties = ReadDefaultXmlProperties();
        /// <summary>
        /// Scans each .xml file directly inside the ElementMetadataXmls folder and collects the
        /// field attribute of each matching ElementProperty node, keeping distinct non-empty names
        /// in first-seen order. Files that fail to parse are skipped. Returns null when the folder
        /// is missing, when no names are found, or on any other error.
        /// </summary>
        private static XmlPropertySetClass ReadDefaultXmlProperties()
        {
            try
            {
                List<string> _Fields = new List<string>();

                string _tDirectory = ResourceUtilities.GetDirectoryPath(productionDirectoryPath.ELEMENT_METADATA_XML_FOLDER) + "ElementMetadataXmls";
                if (!Directory.Exists(_tDirectory))
                {
                    return null;
                }
                foreach (string _tDefaultMetadataFilename in Directory.GetFiles(_tDirectory, "*." + "xml", SearchOption.TopDirectoryOnly))
                {
                    using (StreamReader _tStreamReader = new StreamReader(_tDefaultMetadataFilename))
                    {
                        string _tXml = _tStreamReader.ReadToEnd();
                        try
                        {
                            XmlPropertySetClass _tXmlPropertySetClass = new XmlPropertySetClass();
                            _tXmlPropertySetClass.SetXml(_tXml);

                            object _tField;
                            // The attribute values come back as an object array, one entry per
                            // matching node.
                            _tXmlPropertySetClass.GetAttribute(@"//ELM_METADATA//*//ElementProperties//ElementProperty", "field", out _tField);
                            if (_tField != null)
                            {
                                object[] _tFields = (object[])_tField;
                                foreach (object _tf in _tFields)
                                {
                                    string _tfieldname = _tf.ToString();
                                    if (!string.IsNullOrEmpty(_tfieldname))
                                    {
                                        if (!_Fields.Contains(_tfieldname))
                                        {
                                            _Fields.Add(_tfieldname);
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                }

                if (_Fields.Count > 0)
                {
                    string _tempDefaultXmlProperties = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<ELM_METADATA><ElementProperties>";
                    foreach (string _Field in _Fields)
                    {
                        // Each name becomes an empty child, so fields A and B give
                        // <ElementProperties><A></A><B></B></ElementProperties>.
                        _tempDefaultXmlProperties += @"<" + _Field + @"></" + _Field + @">";
                    }
                    _tempDefaultXmlProperties += @"</ElementProperties></ELM_METADATA>";

                    XmlPropertySetClass _tXmlPropertySetClass = new XmlPropertySetClass();
                    _tXmlPropertySetClass.SetXml(_tempDefaultXmlProperties);
                    return _tXmlPropertySetClass;
                }
            }
            catch (Exception _tException)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Stored Element Class", _tException);
            }

            return null;
        }

    }
}
