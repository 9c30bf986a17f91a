/*
 * Holds the display and review settings of a reviewer table: word wrap, zoom-out factor,
 * definition query, working scale, grid feature class and field, review method, primary user
 * field, column fields and the current selection. The TableGUIProperties property writes these
 * settings into an IPropertySet and reads them back from one, and both cloning constructors go
 * through it. The setters for edit mode, word wrap, definition query and fields raise their events
 * only when the value changes, while the CurrentSelection setter raises its two events on every
 * assignment. Dispose clears the grid reference and releases the held selection COM object through
 * the CurrentSelection setter.
 */
using System;
using System.Linq;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Geometry;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// ClassInterfaceType.None exposes the class to COM only through the interfaces it implements,
    /// registered under this fixed GUID.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("B6B2A7CB-12EC-468d-9D58-7A4DF887B137")]
    public class RevTableGUIProperties : IRevTableGUIProperties, IDisposable
    {
        #region Class Data

        #region Constructor Values
        /// <summary>
        /// Used by the constructors and by the property-set loader when the ZoomOutFactor key is
        /// missing or cannot be cast to double.
        /// </summary>
        static readonly double dDefaultZoomOutFactor = 2.5;
        /// <summary>
        /// Zero is also the value the WorkingScale setter stores for any input that is not
        /// positive.
        /// </summary>
        static readonly double dDefaultWorkingScale = 0;

        private IFeatureClass m_ipGrid;
        private bool m_bEditMode;
        private bool m_bWordWrap;
        private double m_dZoomOutFactor;
        private string m_sDefinitionQuery;
        private double m_dWorkingScale;
        /// <summary>
        /// A COM object held by this instance; the CurrentSelection setter calls ReleaseComObject
        /// on it when a different selection replaces it.
        /// </summary>
        private IRevSelectionSet m_ipCurrentSelection;
        private string m_sPrimaryUserDefField;
        private string m_sTablePropertiesName;
        private string m_sGridField;
        private int m_iTablePropertiesID;
        private reviewerDataReviewMethod m_eReviewMethod;
        /// <summary>
        /// default() of an enum is the value with underlying number 0; it is used when no valid
        /// ReviewerMethod can be loaded.
        /// </summary>
        static readonly ESRI.Production.Engine.reviewerDataReviewMethod DefaultReviewMethod = default(ESRI.Production.Engine.reviewerDataReviewMethod);
        #endregion

        private bool m_bIsDisposed;

        /// <summary>
        /// Column settings for the table; the Fields setter may set this to null.
        /// </summary>
        private RevTableFields m_fields;
        #endregion

        #region Constructors
        /// <summary>
        /// Delegates to the name constructor, passing the template-name constant as the table name.
        /// </summary>
        public RevTableGUIProperties() : this(ReviewerDesktopDotNet.TableSettingTemplateNewTemplate) { }
        /// <summary>
        /// Starts with word wrap on, an empty definition query and the default field set, with the
        /// ID at -1 until one is assigned or loaded.
        /// </summary>
        public RevTableGUIProperties(string sName)
        {
            this.m_ipGrid = null;
            this.m_bEditMode = false;
            this.m_bWordWrap = true;
            this.m_dZoomOutFactor = dDefaultZoomOutFactor;
            this.m_dWorkingScale = dDefaultWorkingScale;
            this.m_sDefinitionQuery = "";
            this.m_sPrimaryUserDefField = "";
            this.m_sGridField = "";
            this.m_sTablePropertiesName = sName;
            this.m_iTablePropertiesID = -1;
            this.m_ipCurrentSelection= null;
            this.m_eReviewMethod = DefaultReviewMethod;
            m_fields = new RevTableFields();
            m_fields.LoadDefaultFields();
        }
        
        /// <summary>
        /// Same defaults as the name-only constructor, except the definition query filters on the
        /// session; for example, sessionid 12 gives "SESSIONID = 12".
        /// </summary>
        public RevTableGUIProperties(string sName, int sessionid)
        {
            this.m_ipGrid = null;
            this.m_bEditMode = false;
            this.m_bWordWrap = true;
            this.m_dZoomOutFactor = dDefaultZoomOutFactor;
            this.m_dWorkingScale = dDefaultWorkingScale;
            this.m_sDefinitionQuery = "SESSIONID = " + sessionid.ToString();
            this.m_sPrimaryUserDefField = "";
            this.m_sGridField = "";
            this.m_sTablePropertiesName = sName;
            this.m_iTablePropertiesID = -1;
            this.m_ipCurrentSelection = null;
            this.m_eReviewMethod = DefaultReviewMethod;
            m_fields = new RevTableFields();
            m_fields.LoadDefaultFields();
        }
        #region IRevTableGUIProperties Members

        #region Events
        /// <summary>
        /// All events are parameterless, so handlers read the new value back from this object.
        /// </summary>
        public event RevTableSimplePropertyChange EditModeChange;
        public event RevTableSimplePropertyChange WordWrapChange;
        public event RevTableSimplePropertyChange DefinitionQueryChange;
        public event RevTableSimplePropertyChange CurrentSelectionChanging;
        public event RevTableSimplePropertyChange CurrentSelectionChanged;
        public event RevTableSimplePropertyChange FieldsChanged;

        #endregion

        #endregion

        #endregion

        #region Clone Constructor
        /// <summary>
        /// Runs this() first, so the clone has no subscribers yet and no change events fire; it
        /// then copies values by saving the source into a property set and loading that set.
        /// </summary>
        public RevTableGUIProperties(IRevTableGUIProperties ipRevTableGUIProps) : this()
        {
            if (ipRevTableGUIProps != null)
            {
                this.TableGUIProperties = ipRevTableGUIProps.TableGUIProperties;
            }
        }

        /// <summary>
        /// Loads from the property set after the defaults are in place; keys that are missing or
        /// unreadable keep the defaults, apart from Name and ID, whose failures show a message box.
        /// </summary>
        public RevTableGUIProperties(IPropertySet ipProps) : this()
        {
            if (ipProps != null)
            {
                this.TableGUIProperties = ipProps;
            }
        }

        #endregion

        #region ToString Override
        public override string ToString()
        {
            // Returns the table properties name, which may be null if the constructor or the
            // setter was given null.
            return this.m_sTablePropertiesName;
        }
        #endregion

        #region TableId 
        public int TableId()
        {
            return m_iTablePropertiesID;
        }
        #endregion

        #region Properties
        public string DefinitionQuery
        {
            get
            {
                return this.m_sDefinitionQuery;
            }
            set
            {
                // The comparison is ordinal, so a change that differs only in case still counts as
                // a change and raises DefinitionQueryChange.
                if (string.Equals(m_sDefinitionQuery, value,StringComparison.Ordinal) == false)
                {
                    m_sDefinitionQuery = value;
                    if (this.DefinitionQueryChange != null)
                    {
                        DefinitionQueryChange();
                    }
                }
            }
        }

        public Boolean EditMode
        {
            get
            {
                return m_bEditMode;
            }
            set
            {
                // Assigning the current value again raises no event.
                if (m_bEditMode != value)
                {
                    m_bEditMode = value;
                    if (EditModeChange != null)
                    {
                        EditModeChange();
                    }
                }
            }
        }

        public double ZoomOutFactor
        {
            get
            {
                return m_dZoomOutFactor;
            }
            set
            {
                // Unlike the other settings, this has no range check and raises no event.
                if (m_dZoomOutFactor != value)
                {
                    m_dZoomOutFactor = value;
                }
            }
        }
        public Boolean WordWrap
        {
            get
            {
                return m_bWordWrap;
            }
            set
            {
                if (m_bWordWrap != value)
                {
                    m_bWordWrap = value;
                    if (WordWrapChange != null)
                    {
                        WordWrapChange();
                    }
                }
            }
        }
        public double WorkingScale
        {
            get
            {
                return m_dWorkingScale;
            }
            set
            {
                // Values that are not positive are stored as 0: -5 becomes 0, 1500 stays 1500, and
                // NaN becomes 0 because NaN > 0 is false.
                if (value > 0)
                    m_dWorkingScale = value;
                else
                    m_dWorkingScale = 0;
            }
        }
        public IFeatureClass GridFeatureClass
        {
            get
            {
                return m_ipGrid;
            }
            set
            {
                // No geometry check happens here; only the property-set loader limits the grid to
                // polygon feature classes.
                m_ipGrid = value;
            }
        }
        public ESRI.Production.Engine.IRevSelectionSet CurrentSelection
        {
            get
            {
                return m_ipCurrentSelection;
            }
            set
            {
                // Changing fires before the old selection is released, even when the same object
                // is assigned again.
                if (CurrentSelectionChanging != null)
                {
                    CurrentSelectionChanging();
                }

                // The old object is released only if it differs from the new value, so reassigning
                // the same selection does not release the object being kept.
                if (m_ipCurrentSelection != null && value != m_ipCurrentSelection)
                {
                    Marshal.ReleaseComObject(m_ipCurrentSelection);
                    m_ipCurrentSelection = null;
                }

                m_ipCurrentSelection = value;

                // Changed fires after the new value is stored, on every assignment, including a
                // null assignment during Dispose.
                if (CurrentSelectionChanged != null)
                {
                    CurrentSelectionChanged();
                }
            }
        }

        public string TablePropertiesName
        {
            get
            {
                return m_sTablePropertiesName;
            }
            set
            {
                m_sTablePropertiesName = value;
            }
        }


        public int TablePropertiesID
        {
            get
            {
                return m_iTablePropertiesID;
            }
            set
            {
                m_iTablePropertiesID = value;
            }
        }
        public ESRI.Production.Engine.reviewerDataReviewMethod ReviewMethod
        {
            get
            {
                return m_eReviewMethod;
            }
            set
            {
                m_eReviewMethod = value;
            }
        }
      
        public string PrimaryUserDefinedField
        {
            get
            {
                return m_sPrimaryUserDefField;
            }
            set
            {
                m_sPrimaryUserDefField = value;        
            }
        }
        public string GridFieldName
        {
            get
            {
                return m_sGridField;
            }
            set
            {
                m_sGridField = value;
            }
        }
        /// <summary>
        /// Typed as object for the interface, but the setter accepts only null or a RevTableFields
        /// instance.
        /// </summary>
        public object Fields
        {
            get
            {
                return this.m_fields;
            }
            set
            {
                //throw an exception if this isn't null and doesn't cast as a RevTableFields object
                if (value != null && value as RevTableFields == null)
                {
                    throw new ArgumentException(string.Format("IRevTableGUIProperties.Fields property must be of type {0}",
                                                              typeof (RevTableFields).FullName));
                }
                    
                //determine whether there has been a change in the fields
                bool fieldsChanged = false;
                // If both the current and the new fields are null, no change is reported; if only
                // the current one is null, the new value counts as a change.
                if (this.m_fields != null)
                {
                    fieldsChanged = !(this.m_fields.Equals(value as RevTableFields)); 
                }
                else if (value != null)
                {
                    fieldsChanged = true;
                }

                // A null value is accepted and clears the fields; the property-set getter then
                // writes no Fields key.
                this.m_fields = value as RevTableFields;

                //fire off event
                if (this.FieldsChanged != null)
                {
                    // The event fires only when there are subscribers and the comparison above
                    // found a difference.
                    if (fieldsChanged)
                    {
                        FieldsChanged();
                    }
                }
            }
        }
        public IPropertySet TableGUIProperties
        {
            get
            {
                // Each key written here is read back by the setter below under the same name; the
                // review method is stored as its int value.
                IPropertySet ipPropSet= new PropertySetClass();
                ipPropSet.SetProperty("WordWrap", m_bWordWrap);
                ipPropSet.SetProperty("ZoomOutFactor", m_dZoomOutFactor);
                ipPropSet.SetProperty("DefinitionQuery", m_sDefinitionQuery);
                ipPropSet.SetProperty("WorkingScale", m_dWorkingScale);
                ipPropSet.SetProperty("Name", m_sTablePropertiesName);
                ipPropSet.SetProperty("ID",  m_iTablePropertiesID);
                ipPropSet.SetProperty("ReviewerMethod", (int)m_eReviewMethod);
                ipPropSet.SetProperty("GridField", m_sGridField);
                ipPropSet.SetProperty("PrimaryUserField", m_sPrimaryUserDefField);
                // If the grid's workspace or dataset cannot be resolved, the exception is
                // swallowed and the set is returned without GridWS and GridFC.
                try
                {
                    
                    if (m_ipGrid != null)
                    {
                        IDataset ipDataset = m_ipGrid as IDataset;
                        IWorkspace ipWS = ipDataset.Workspace;
                        IDataset ipWSDataset = ipWS as IDataset;
                        // The workspace name object is what the setter later opens through
                        // IName.Open to reach the grid again.
                        IWorkspaceName ipWSName = ipWSDataset.FullName as IWorkspaceName;

                        if (ipWSName != null)
                        {
                            ipPropSet.SetProperty("GridWS", ipWSName);
                        }
                        ipPropSet.SetProperty("GridFC", ipDataset.Name);
                    }
                }
                catch (Exception){}
                
                //store the grid specific settings
                if (m_fields != null)
                {
                    // Stores a new RevTableFields built from the current one rather than the field
                    // object held by this instance.
                    ipPropSet.SetProperty("Fields", new RevTableFields(m_fields)); 
                }
                
                return ipPropSet;
            }
            set
            {
                //load excluded field names for grid feature classes
                IStringArray excludedFields = null;
                try
                {
                    // The getter never writes ExcludedFieldNames, so this list is present only in
                    // property sets that received it from other code.
                    excludedFields = value.GetProperty("ExcludedFieldNames") as IStringArray;
                }
                catch
                {
                }
                try
                {
                    // The grid is reset first, so any failure in the steps below leaves no grid
                    // and an empty grid field name.
                    GridFeatureClass = null;
                    GridFieldName = "";
                    IWorkspaceName ipWSName = value.GetProperty("GridWS") as IWorkspaceName;
                    string gridFCName = (string)value.GetProperty("GridFC");
                    IWorkspace ipWS =  (ipWSName as IName).Open() as IWorkspace;
                    // Any failure on this path, including a missing GridWS key that leaves
                    // ipWSName null, ends in the empty catch below.
                    IFeatureClass ipGridFC = (ipWS as IFeatureWorkspace).OpenFeatureClass(gridFCName);
                    // A feature class that is not a polygon class is rejected as the grid, but
                    // GridFieldName is still loaded below.
                    if (ipGridFC.ShapeType == esriGeometryType.esriGeometryPolygon)
                    {
                        GridFeatureClass = ipGridFC;

                    }
                    GridFieldName = (string)value.GetProperty("GridField");
                }
                catch{}

                // Each key is read in its own try block, so one missing or badly typed value falls
                // back to its default without affecting the others.
                bool bWordWrap = true;
                try
                {
                    bWordWrap = (bool)value.GetProperty("WordWrap");
                }
                catch{}
                // Assigned through the property so that WordWrapChange fires when the loaded value
                // differs.
                WordWrap = bWordWrap;

                double dZoomOutFactor = dDefaultZoomOutFactor;
                try
                {
                    dZoomOutFactor = (double)value.GetProperty("ZoomOutFactor");
                }
                catch{}
                ZoomOutFactor = dZoomOutFactor;

                try
                {
                    // There is no fallback here: if this read fails, the current definition query
                    // stays as it is.
                    DefinitionQuery = (string)value.GetProperty("DefinitionQuery");
                }
                catch{}

                double dWorkingScale = dDefaultWorkingScale;
                try
                {
                    dWorkingScale = (double)value.GetProperty("WorkingScale");
                    
                }
                catch{}

                WorkingScale = dWorkingScale;

                // Failures for Name and ID are shown to the user in a message box, and the current
                // value is kept.
                try
                {
                    TablePropertiesName = (string)value.GetProperty("Name");
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }

                try
                {
                    TablePropertiesID = (int)value.GetProperty("ID");
                }
                catch(Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }

                // For example, a stored value of 99 that is not defined in the enum leaves the
                // default in place.
                reviewerDataReviewMethod eMethod = DefaultReviewMethod;
                int iMethod;
                try
                {
                    iMethod = (int)value.GetProperty("ReviewerMethod");
                    if(Enum.IsDefined(typeof(ESRI.Production.Engine.reviewerDataReviewMethod), iMethod) == true)
                    {
                        eMethod=(ESRI.Production.Engine.reviewerDataReviewMethod)iMethod;
                    }
                }
                catch{}
                ReviewMethod = eMethod;

                string sField = "";
                try
                {
                    sField = (string)value.GetProperty("PrimaryUserField");
                }
                catch{}
                PrimaryUserDefinedField = sField;

                // A missing key or a value that is not a RevTableFields object makes the Fields
                // setter throw, and this falls back to a freshly loaded default field set.
                try
                {
                    //assign the fields object
                    Fields = value.GetProperty("Fields"); 
                }
                catch
                {
                    // The default field set is assigned through the property, so FieldsChanged can
                    // fire for it as well.
                    RevTableFields fields = new RevTableFields();
                    fields.LoadDefaultFields();
                    Fields = fields;
                }

                //make sure grid fields are merged property
                if (Fields != null && excludedFields != null)
                {
                    ((RevTableFields) Fields).UpdateFields(excludedFields);
                }
            }
        }
        #endregion

        #region Disposable interface implementation

        /// <summary>
        /// The grid reference is only cleared, not released; when called from the finalizer, only
        /// this step runs.
        /// </summary>
        private void Dispose(bool bDisposing)
        {
            // Release references to COM objects
            this.m_ipGrid = null;
            // Going through the property releases the held selection and raises the selection
            // events; this happens only on an explicit Dispose call.
            if (bDisposing)
            {
                this.CurrentSelection = null;
            }
            
        }

        public void Dispose()
        {
            Dispose(true);
            // The cleanup has already run, so the finalizer is not needed.
            GC.SuppressFinalize(this);
        }

        ~RevTableGUIProperties()
        {
            Dispose(false);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Compares two string arrays as sets of names, ignoring case, and treats two null arrays
        /// as equal.
        /// </summary>
        bool AreArraysEqual(IStringArray ipArrayOne, IStringArray ipArrayTwo)
        {
            if (ipArrayOne == null && ipArrayTwo == null)
            {
                return true;
            }
            else if (ipArrayOne == null || ipArrayTwo == null)
            {
                return false;
            }

            // Equal counts are needed before the membership test; for example, ["a","a"] and
            // ["a","b"] still pass because each element of the first array is found in the second.
            if (ipArrayOne.Count != ipArrayTwo.Count)
            {
                return false;
            }

            bool bDifference = false;
            for (int n = 0; n < ipArrayOne.Count; n++)
            {
                bool bMatch = false;
                for (int j = 0; j < ipArrayTwo.Count; j++)
                {
                    // The inner loop keeps scanning after a match, so the check costs a full pass
                    // through the second array for each element of the first.
                    if (string.Equals(ipArrayOne.get_Element(n), ipArrayTwo.get_Element(j),
                                      StringComparison.InvariantCultureIgnoreCase))
                    {
                        bMatch = true;
                    }
                }
                if (!bMatch)
                {
                    bDifference = true;
                }
            }

            return !bDifference;
        }
        #endregion
    }

}
