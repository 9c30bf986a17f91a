/*
 * Turns the features selected in the focused map into new product-library entries. Each distinct
 * value of a chosen layer field becomes a series, product or instance, and each matching feature
 * becomes an AOI under its instance. Initialize stores the environment, the catalog entry and the
 * layer, and fills the field combo boxes. Execute, started by the Apply button, opens a status
 * dialog and can add missing layer fields to the AOI feature class. It then walks down the
 * hierarchy through CreateSeries, CreateProducts, CreateProduct, CreateInstances, CreateInstance
 * and CreateAOIs, narrowing the selection at each level through GetUniqueValuesForKey. The run
 * ends with Save or Cancel on the environment.
 */
namespace ESRI.PLTS.Framework.Dialogs
{
    using ESRI.ArcGIS.ArcMapUI;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.Production.Desktop;
    using ESRI.Production.Engine;
    using ESRI.Production.Framework;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
using ESRI.PLTS.Framework.COM;

    /// <summary>
    /// COM-visible dialog; the fixed Guid gives the class a stable identity when it is registered
    /// for COM and created through IBatchImportNewProductsDialog.
    /// </summary>
    [Guid("be79541e-7318-4306-83e7-4968f756f28e"), ComVisible(true)]
    public class BatchImportNewProductsDialog : BaseDialog, IBatchImportNewProductsDialog, IDialog
    {
        /// <summary>
        /// Read through CopyAttributes; SetupUI clears and disables it for users who are not
        /// administrators, so only administrators can copy attributes into the AOI class.
        /// </summary>
        private CheckBox m_oCopyAttributesCheckBox;
        /// <summary>
        /// Holds one entry per field of the layer's feature class: the index of the matching field
        /// in the AOI feature class, or -1 when there is none. Execute builds it and CreateAOI
        /// reads it; Initialize resets it to null so a mapping built for another layer is not
        /// reused.
        /// </summary>
        private List<int> m_oFieldIndexMapping;
        /// <summary>
        /// Cached names of the layer's small-integer, integer and string fields, filled once by
        /// GetFieldList. CreateInstance, CreateProduct and CreateSeries use it to tell whether the
        /// series combo text names a real field.
        /// </summary>
        private List<string> m_oFieldNamesList;
        /// <summary>
        /// Local path of the map file that the next new series or product will take over. Execute
        /// empties it at the start of each run, so the first new entry fetches the template again.
        /// </summary>
        private string m_sTemplateMxdPath;
        private Button m_oApplyButton;
        private Button m_oCancelButton;
        private RadioButton m_oAllowMultipleInstancesRadioButton;
        private RadioButton m_oCombineInstancesRadioButton;
        private GroupBox groupBox2;
        private IContainer components;
        private ComboBox m_oInstanceComboBox;
        private Label label5;
        private GroupBox groupBox1;
        private ComboBox m_oProductComboBox;
        private Label label4;
        private ComboBox m_oSeriesComboBox;
        private Label label3;
        private Label label1;
        private TextBox m_oLayerTextBox;
        private TextBox m_oAOITextBox;
        private Label label2;
        private Button m_oOKButton;
        /// <summary>
        /// Catalog paths of entries that got a numeric suffix because their path already existed.
        /// Cleared at the start of each run and listed to the user when Execute finishes.
        /// </summary>
        private List<string> m_oAutoRenamedEntries;
        /// <summary>
        /// Running count of AOIs created in this run; it drives the progressor position. Reset to 0
        /// at both the start and the end of Execute.
        /// </summary>
        private int m_lAOICount;
        /// <summary>
        /// Progressor of the status dialog, assigned only while Execute runs and nulled in its
        /// finally block. The Create methods write to it without a null check, so they must only be
        /// called from inside Execute.
        /// </summary>
        private IStepProgressor m_ipStepProgressor;
        /// <summary>
        /// True when a setting has changed since the last successful Apply. When it is false,
        /// Execute skips all work and returns true.
        /// </summary>
        private bool m_bNewInstancesToCreate;
        /// <summary>
        /// Records that the user has already agreed to cut long aliases, so CheckTruncation prompts
        /// at most once per run.
        /// </summary>
        private bool m_bTruncatingNames;
        /// <summary>
        /// Catalog entry under which new entries are created; its entry level decides whether
        /// Execute starts with series or with products.
        /// </summary>
        private IPCatEntry m_ipPCatEntry;
        private IFeatureLayer m_ipFeatureLayer;
        /// <summary>
        /// Map document whose focus map supplies the selected features and the selection count.
        /// </summary>
        private IMxDocument m_ipMxDoc;
        /// <summary>
        /// Obtained from the PCatEnvironment component in Initialize; used for FixName and for the
        /// administrator check in SetupUI.
        /// </summary>
        private IPCatUtils m_ipPCatUtils;
        private IProductEnvironment m_ipProductEnvironment;

        /// <summary>
        /// Starts in the canceled state, so closing the dialog any way other than through OK
        /// reports a cancel.
        /// </summary>
        public BatchImportNewProductsDialog()
        {
            try
            {
                this.InitializeComponent();
                this.m_blnWasCanceled = true;
                this.m_sTemplateMxdPath = "";
                this.m_oAutoRenamedEntries = new List<string>();
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        /// <summary>
        /// Asks once per run whether aliases longer than 250 characters may be cut. OK stores
        /// consent, and later calls return true without a prompt. Cancel returns false, which every
        /// Create method passes upward, so the whole run stops and Execute cancels the environment.
        /// </summary>
        private bool CheckTruncation()
        {
            if (this.m_bTruncatingNames)
            {
                return true;
            }
            DialogResult result = MessageBox.Show(new Win32Window((IntPtr) base.Handle), FrameworkDesktop.BatchImportNewProductsNameTooLongMessage, FrameworkDesktop.BatchImportNewProductsNameTooLongCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if (result == DialogResult.OK)
            {
                this.m_bTruncatingNames = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reflects the checkbox at the moment of the call; Execute and CreateAOI both read it, so
        /// it has to stay unchanged while a run is going on.
        /// </summary>
        private bool CopyAttributes
        {
            get
            {
                return this.m_oCopyAttributesCheckBox.Checked;
            }
        }

        /// <summary>
        /// Creates one AOI under the instance from the feature's shape and, when copying is on,
        /// fills its row buffer from the feature's values. Returns false when the user refuses
        /// truncation or an exception is thrown. Null arguments skip all work and return true.
        /// </summary>
        private bool CreateAOI(IPCatInstance ipPCatInstance, IFeature ipFeature)
        {
            try
            {
                if ((ipPCatInstance != null) && (ipFeature != null))
                {
                    string str = ipPCatInstance.Name;
                    // The instance name is cut to 46 characters before "-" and a counter are
                    // added. For example, a 60-character instance name gives 46 characters plus
                    // "-1", 48 in all.
                    if (str.Length > 46)
                    {
                        str = str.Substring(0, 46);
                    }
                    string str2 = "";
                    int num = 0;
                    // The counter starts at 1 and rises until the instance has no AOI with that
                    // name. For example, if "Sheet-1" and "Sheet-2" already exist, the loop stops
                    // at "Sheet-3". FixName may rewrite the candidate on each pass through its ref
                    // parameter.
                    do
                    {
                        num++;
                        str2 = str + "-" + num.ToString();
                        this.m_ipPCatUtils.FixName((pcatEntryLevel) 6, ref str2);
                    }
                    while (ipPCatInstance.GetAOIByName(str2) != null);
                    // The alias is built from the instance alias with the same counter, so the
                    // name and the alias share one number even if FixName changed the name.
                    string str3 = ipPCatInstance.Alias + "-" + num.ToString();
                    // Aliases over 250 characters are cut only with the user's consent; a refusal
                    // ends this AOI and the run.
                    if (str3.Length > 250)
                    {
                        if (!this.CheckTruncation())
                        {
                            return false;
                        }
                        str3 = str3.Substring(0, 250);
                    }
                    // GetNewName checks the full catalog path as well. If an entry already sits
                    // there, the name gets a "_1", "_2" and so on suffix, and the renamed path is
                    // recorded for the closing message.
                    string childPCatPath = this.GetChildPCatPath(ipPCatInstance, str2);
                    string newName = this.GetNewName(childPCatPath);
                    if (newName != str2)
                    {
                        childPCatPath = this.GetChildPCatPath(ipPCatInstance, newName);
                        this.m_oAutoRenamedEntries.Add(childPCatPath);
                    }
                    // ShapeCopy hands the AOI a copy of the feature's geometry rather than the
                    // feature's own shape object.
                    IPCatAOI pCatEntry = ipPCatInstance.CreateAOI(newName, "", false, false, false, ipFeature.ShapeCopy, 1.0, 1.0, 1.0);
                    pCatEntry.Alias = str3;
                    // Attributes are copied only when Execute has built the field mapping. With
                    // copying off, or with no layer, the mapping stays null and the AOI gets only
                    // its shape and alias.
                    if (this.CopyAttributes && (pCatEntry != null) && (this.m_oFieldIndexMapping != null))
                    {
                        IRowBuffer rowBuffer = (pCatEntry as ICDBObjectAdmin).RowBuffer;
                        IField field = null;
                        IField field2 = null;
                        // Source field i maps to the AOI field at mapping[i]. An index of -1 means
                        // there is no counterpart, so the value is skipped. Standard AOI fields
                        // and fields that cannot be edited are also left untouched.
                        for (int i = 0; i < ipFeature.Fields.FieldCount; i++)
                        {
                            field = ipFeature.Fields.get_Field(i);
                            int num4 = this.m_oFieldIndexMapping[i];
                            if (num4 >= 0)
                            {
                                field2 = rowBuffer.Fields.get_Field(num4);
                                if (!CDBDesktopUtilities.IsStandardAOIField(field) && field2.Editable)
                                {
                                    rowBuffer.set_Value(num4, ipFeature.get_Value(i));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates one AOI per feature, in list order. Cancel is checked before each one. Any
        /// failure stops the loop and returns false without removing the AOIs already made; Execute
        /// then calls Cancel on the environment instead of saving.
        /// </summary>
        private bool CreateAOIs(IPCatInstance ipPCatInstance, List<IFeature> oFeaturesList)
        {
            try
            {
                if ((ipPCatInstance != null) && (oFeaturesList != null))
                {
                    // The progressor is the status dialog itself, so the cast gives access to its
                    // cancel tracker. If the cast fails, the loop simply runs without a cancel
                    // check.
                    IStatusDialog dialog = this.m_ipStepProgressor as IStatusDialog;
                    ITrackCancel canceled = null;
                    if (dialog != null)
                    {
                        canceled = dialog.TrackCancel;
                    }
                    this.m_ipStepProgressor.Message = FrameworkDesktop.BatchImportCreateAOIMessage;
                    foreach (IFeature feature in oFeaturesList)
                    {
                        if ((canceled != null) && !canceled.Continue())
                        {
                            return false;
                        }
                        if (!this.CreateAOI(ipPCatInstance, feature))
                        {
                            return false;
                        }
                        // The counter is shared across all instances of the run, so the progress
                        // position grows toward the selection count that Execute set as MaxRange.
                        this.m_lAOICount++;
                        this.m_ipStepProgressor.Position = this.m_lAOICount;
                        this.m_ipStepProgressor.StepValue = 0;
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates an instance, or reuses one that already has the same name, and then creates its
        /// AOIs from the matching selected features. strName is a distinct value of the instance
        /// field or, in combine mode, the product's alias. The unchanged value is kept in str so it
        /// can filter features.
        /// </summary>
        private bool CreateInstance(IPCatProduct ipPCatProduct, string strName, string strSeriesSourceName, string strProductSourceName)
        {
            try
            {
                if ((ipPCatProduct != null) && (strName != null))
                {
                    string str = strName;
                    // FixName works on strName in place; str keeps the raw field value, because
                    // raw values are what GetMatchingFeatures compares against.
                    this.m_ipPCatUtils.FixName((pcatEntryLevel) 5, ref strName);
                    string str2 = strName;
                    // Names are cut to 50 characters. The alias keeps the full fixed name and is
                    // cut to 250 characters, with consent, only when the name was also too long.
                    // For example, a 300-character value gives a 50-character name and, after OK,
                    // a 250-character alias.
                    if (strName.Length > 50)
                    {
                        strName = strName.Substring(0, 50);
                        if (str2.Length > 250)
                        {
                            if (!this.CheckTruncation())
                            {
                                return false;
                            }
                            str2 = str2.Substring(0, 250);
                        }
                    }
                    // An existing instance with this name is reused as it is, so repeated runs add
                    // further AOIs to it rather than creating a second instance.
                    IPCatInstance instanceByName = ipPCatProduct.GetInstanceByName(strName);
                    if (instanceByName == null)
                    {
                        string childPCatPath = this.GetChildPCatPath(ipPCatProduct, strName);
                        string newName = this.GetNewName(childPCatPath);
                        if (newName != strName)
                        {
                            childPCatPath = this.GetChildPCatPath(ipPCatProduct, newName);
                            this.m_oAutoRenamedEntries.Add(childPCatPath);
                        }
                        instanceByName = ipPCatProduct.CreatePCatInstance(newName, "", false, 0.0, null, null, null);
                        instanceByName.Alias = str2;
                    }
                    Dictionary<string, string> dictionary = new Dictionary<string, string>();
                    // The series field acts as a filter only when the series combo text is a real
                    // layer field. When the entry is a series, that combo shows the series name
                    // instead, so the filter is left out.
                    if (this.m_oFieldNamesList.Contains(this.m_oSeriesComboBox.Text))
                    {
                        dictionary[this.m_oSeriesComboBox.Text] = strSeriesSourceName;
                    }
                    dictionary[this.m_oProductComboBox.Text] = strProductSourceName;
                    // In multiple-instance mode, only features whose instance field equals this
                    // instance's raw value belong to it. In combine mode, every feature that
                    // matches the series and the product goes to the one instance.
                    if (this.m_oAllowMultipleInstancesRadioButton.Checked)
                    {
                        dictionary[this.m_oInstanceComboBox.Text] = str;
                    }
                    // The OID field is used as the key only because every feature has one, so the
                    // call returns all filtered features; the list of distinct OIDs is thrown
                    // away. Without an OID field no AOIs are created, and the method returns true.
                    if ((this.m_ipFeatureLayer != null) && this.m_ipFeatureLayer.FeatureClass.HasOID)
                    {
                        List<IFeature> oUniqueFeatures;
                        List<string> oNames = this.GetUniqueValuesForKey(dictionary, this.m_ipFeatureLayer.FeatureClass.OIDFieldName, out oUniqueFeatures);
                        oNames.Clear();
                        oNames = null;
                        bool flag = this.CreateAOIs(instanceByName, oUniqueFeatures);
                        oUniqueFeatures.Clear();
                        oUniqueFeatures = null;
                        return flag;
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates the instances of one product in order, checking cancel before each. The first
        /// false result stops the rest and is passed up.
        /// </summary>
        private bool CreateInstances(IPCatProduct ipPCatProduct, List<string> oNames, string strSeriesSourceName, string strProductSourceName)
        {
            try
            {
                if ((ipPCatProduct != null) && (oNames != null))
                {
                    IStatusDialog dialog = this.m_ipStepProgressor as IStatusDialog;
                    ITrackCancel canceled = null;
                    if (dialog != null)
                    {
                        canceled = dialog.TrackCancel;
                    }
                    this.m_ipStepProgressor.Message = FrameworkDesktop.BatchImportCreateInstanceMessage;
                    foreach (string str in oNames)
                    {
                        if ((canceled != null) && !canceled.Continue())
                        {
                            return false;
                        }
                        if (!this.CreateInstance(ipPCatProduct, str, strSeriesSourceName, strProductSourceName))
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates a product, or reuses one with the same name, gives a new product its map file,
        /// and then creates its instances. strName is a distinct value of the product field; the
        /// raw value stays in str for filtering.
        /// </summary>
        private bool CreateProduct(IPCatSeries ipPCatSeries, string strName, string strSeriesSourceName)
        {
            try
            {
                if ((ipPCatSeries != null) && (strName != null))
                {
                    string str = strName;
                    this.m_ipPCatUtils.FixName((pcatEntryLevel) 4, ref strName);
                    string str2 = strName;
                    // Product names are cut to 46 characters. The alias follows the same
                    // 250-character rule, with consent, as in CreateInstance.
                    if (strName.Length > 46)
                    {
                        strName = strName.Substring(0, 46);
                        if (str2.Length > 250)
                        {
                            if (!this.CheckTruncation())
                            {
                                return false;
                            }
                            str2 = str2.Substring(0, 250);
                        }
                    }
                    IPCatProduct productByName = ipPCatSeries.GetProductByName(strName);
                    // Only a newly created product gets a map file. An existing product keeps its
                    // map and only gains instances.
                    if (productByName == null)
                    {
                        string childPCatPath = this.GetChildPCatPath(ipPCatSeries, strName);
                        string newName = this.GetNewName(childPCatPath);
                        if (newName != strName)
                        {
                            childPCatPath = this.GetChildPCatPath(ipPCatSeries, newName);
                            this.m_oAutoRenamedEntries.Add(childPCatPath);
                        }
                        productByName = ipPCatSeries.CreateProduct(newName, "", false, "", "", "", null, null, null);
                        productByName.Alias = str2;
                        string path = System.IO.Path.GetTempPath();
                        // The path is empty only for the first new series or product of a run. In
                        // that case the series template is fetched into the temp folder.
                        // Afterwards the path points at the file handed to the previous new entry.
                        if (this.m_sTemplateMxdPath == "")
                        {
                            ICKBFile templateMXD = ipPCatSeries.TemplateMXD;
                            if (templateMXD != null)
                            {
                                templateMXD.GetLatest(path, null);
                                this.m_sTemplateMxdPath = System.IO.Path.Combine(path, templateMXD.Name);
                            }
                        }
                        string fileName = newName + ".mxd";
                        string destFileName = System.IO.Path.Combine(path, fileName);
                        // The same file is renamed from entry to entry rather than copied. For
                        // example, template T.mxd is fetched to temp\T.mxd, product A moves it to
                        // temp\A.mxd, and product B then moves temp\A.mxd to temp\B.mxd. An older
                        // file at the target path is deleted first so that File.Move does not
                        // fail.
                        if (this.m_sTemplateMxdPath != destFileName)
                        {
                            if (File.Exists(destFileName))
                            {
                                File.Delete(destFileName);
                            }
                            File.Move(this.m_sTemplateMxdPath, destFileName);
                            this.m_sTemplateMxdPath = destFileName;
                        }
                        // The map is registered from the temp folder under the product's file name
                        // and then set as the product's MXD.
                        ICKBFile file2 = CDBDesktopUtilities.CreateCKBFile(productByName, fileName, "", ".mxd", path, null);
                        productByName.MXD = file2;
                    }
                    // In combine mode each product gets a single instance. It is named from the
                    // product alias and filtered by the product's raw value.
                    if (this.m_oCombineInstancesRadioButton.Checked)
                    {
                        return this.CreateInstance(productByName, str2, strSeriesSourceName, str);
                    }
                    // Otherwise one instance is made per distinct value of the instance field
                    // among features matching this series and product. If the instance combo text
                    // is not a layer field, GetUniqueValuesForKey returns just that text, so
                    // exactly one instance of that name is created.
                    Dictionary<string, string> dictionary = new Dictionary<string, string>();
                    if (this.m_oFieldNamesList.Contains(this.m_oSeriesComboBox.Text))
                    {
                        dictionary[this.m_oSeriesComboBox.Text] = strSeriesSourceName;
                    }
                    dictionary[this.m_oProductComboBox.Text] = str;
                    List<IFeature> list;
                    List<string> oNames = this.GetUniqueValuesForKey(dictionary, this.m_oInstanceComboBox.Text, out list);
                    if (list != null)
                    {
                        list.Clear();
                        list = null;
                    }
                    if (oNames != null)
                    {
                        return this.CreateInstances(productByName, oNames, strSeriesSourceName, str);
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates the products of one series in order, checking cancel before each, and stops at
        /// the first failure.
        /// </summary>
        private bool CreateProducts(IPCatSeries ipPCatSeries, List<string> oNames, string strSeriesSourceName)
        {
            try
            {
                if ((ipPCatSeries != null) && (oNames != null))
                {
                    IStatusDialog dialog = this.m_ipStepProgressor as IStatusDialog;
                    ITrackCancel canceled = null;
                    if (dialog != null)
                    {
                        canceled = dialog.TrackCancel;
                    }
                    this.m_ipStepProgressor.Message = FrameworkDesktop.BatchImportCreateProductMessage;
                    foreach (string str in oNames)
                    {
                        if ((canceled != null) && !canceled.Continue())
                        {
                            return false;
                        }
                        if (!this.CreateProduct(ipPCatSeries, str, strSeriesSourceName))
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates the series under a class in order, checking cancel before each, and stops at the
        /// first failure.
        /// </summary>
        private bool CreateSeries(IPCatClass ipPCatClass, List<string> oNames)
        {
            try
            {
                if ((ipPCatClass != null) && (oNames != null))
                {
                    IStatusDialog dialog = this.m_ipStepProgressor as IStatusDialog;
                    ITrackCancel canceled = null;
                    if (dialog != null)
                    {
                        canceled = dialog.TrackCancel;
                    }
                    this.m_ipStepProgressor.Message = FrameworkDesktop.BatchImportCreateSeriesMessage;
                    foreach (string str in oNames)
                    {
                        if ((canceled != null) && !canceled.Continue())
                        {
                            return false;
                        }
                        if (!this.CreateSeries(ipPCatClass, str))
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates a series, or reuses one with the same name, gives a new series its template map
        /// taken from the class template, and then creates its products. The naming, truncation and
        /// file-renaming rules match those in CreateProduct.
        /// </summary>
        private bool CreateSeries(IPCatClass ipPCatClass, string strName)
        {
            try
            {
                if ((ipPCatClass != null) && (strName != null))
                {
                    string str = strName;
                    this.m_ipPCatUtils.FixName((pcatEntryLevel) 3, ref strName);
                    string str2 = strName;
                    if (strName.Length > 46)
                    {
                        strName = strName.Substring(0, 46);
                        if (str2.Length > 250)
                        {
                            if (!this.CheckTruncation())
                            {
                                return false;
                            }
                            str2 = str2.Substring(0, 250);
                        }
                    }
                    IPCatSeries seriesByName = ipPCatClass.GetSeriesByName(strName);
                    if (seriesByName == null)
                    {
                        string childPCatPath = this.GetChildPCatPath(ipPCatClass, strName);
                        string newName = this.GetNewName(childPCatPath);
                        if (newName != strName)
                        {
                            childPCatPath = this.GetChildPCatPath(ipPCatClass, newName);
                            this.m_oAutoRenamedEntries.Add(childPCatPath);
                        }
                        seriesByName = ipPCatClass.CreateSeries(newName, "", false, null, null);
                        seriesByName.Alias = str2;
                        string path = System.IO.Path.GetTempPath();
                        if (this.m_sTemplateMxdPath == "")
                        {
                            ICKBFile templateMXD = ipPCatClass.TemplateMXD;
                            if (templateMXD != null)
                            {
                                templateMXD.GetLatest(path, null);
                                this.m_sTemplateMxdPath = System.IO.Path.Combine(path, templateMXD.Name);
                            }
                        }
                        string fileName = newName + ".mxd";
                        string destFileName = System.IO.Path.Combine(path, fileName);
                        if (this.m_sTemplateMxdPath != destFileName)
                        {
                            if (File.Exists(destFileName))
                            {
                                File.Delete(destFileName);
                            }
                            File.Move(this.m_sTemplateMxdPath, destFileName);
                            this.m_sTemplateMxdPath = destFileName;
                        }
                        ICKBFile file2 = CDBDesktopUtilities.CreateCKBFile(seriesByName, fileName, "", ".mxd", path, null);
                        seriesByName.TemplateMXD = file2;
                    }
                    // With no series field, the dictionary stays null. Every selected feature then
                    // counts toward this series' products, and the typed series text is used only
                    // as a name.
                    Dictionary<string, string> dictionary = null;
                    if (this.m_oFieldNamesList.Contains(this.m_oSeriesComboBox.Text))
                    {
                        dictionary = new Dictionary<string, string>();
                        dictionary[this.m_oSeriesComboBox.Text] = str;
                    }
                    List<IFeature> oUniqueFeatures;
                    List<string> oNames = this.GetUniqueValuesForKey(dictionary, this.m_oProductComboBox.Text, out oUniqueFeatures);
                    if (oUniqueFeatures != null)
                    {
                        oUniqueFeatures.Clear();
                        oUniqueFeatures = null;
                    }
                    if (oNames != null)
                    {
                        // The raw series value str is passed down as the source name, so each
                        // lower level filters on the value actually stored in the features.
                        return this.CreateProducts(seriesByName, oNames, str);
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs one batch import and returns the result of input validation. It returns true when
        /// there is nothing pending or when the inputs were valid, even if creation later failed or
        /// was canceled. Apply uses that result to disable itself.
        /// </summary>
        public bool Execute()
        {
            this.m_lAOICount = 0;
            IStatusDialog dialog = new StatusDialogClass();
            IPropertyManager manager = new PropertyManagerClass();
            // The status dialog is told not to close when processing finishes; the finally block
            // sets the same value again after the run.
            manager.SetBooleanProperty("PLTS FRAMEWORK", "CLOSESTATUSDIALOGONPROCESSFINISHED", false);
            dialog.InitializeWithProgression(FrameworkDesktop.BatchImportTitle, ProductionSolutionInternalDesktop.ProductionMapping, "", Convert.ToInt32(base.Handle.ToInt32()), (productionProgressorType) 3);
            ITrackCancel trackCancel = dialog.TrackCancel;
            IGPMessages gPMessages = dialog.GPMessages;
            IProductLibraryEventManager productLibraryEventManager = (this.m_ipProductEnvironment as IProductLibrary).ProductLibraryEventManager;
            // Attaching the dialog's GP messages lets product library events write into the status
            // dialog. The finally block detaches them on every path, including early returns.
            productLibraryEventManager.AttachGPMessages(dialog.GPMessages);
            bool flag2 = false;
            bool flag3 = false;
            this.m_sTemplateMxdPath = "";
            try
            {
                // With no changes pending since the last successful Apply, nothing is created and
                // the method reports success.
                if (this.m_bNewInstancesToCreate)
                {
                    this.m_ipStepProgressor = dialog as IStepProgressor;
                    dialog.DoModal();
                    // The rename list is cleared before validation so the closing message lists
                    // only this run's entries.
                    this.m_oAutoRenamedEntries.Clear();
                    flag3 = this.ValidateInputs();
                    if (flag3)
                    {
                        IFeatureClass featureClass;
                        this.m_bTruncatingNames = false;
                        bool flag4 = false;
                        // Preparing to copy attributes: first, layer fields that the AOI feature
                        // class lacks are added to it.
                        if (this.CopyAttributes && (this.m_ipFeatureLayer != null))
                        {
                            featureClass = this.m_ipFeatureLayer.FeatureClass;
                            if ((featureClass != null) && this.CopyAttributes)
                            {
                                string str = "PCat_" + this.m_ipPCatEntry.PCatID.ClassName + "_AOI";
                                IBSTRArray names = new BSTRArrayClass();
                                names.AddString(str);
                                // If the AOI class schema is locked, fields cannot be added. An
                                // error is written to the dialog and the run stops with false; the
                                // finally block still runs.
                                if (ProductLibraryEngineUtilities.ProductLibrary_IsSchemaLocked(this.m_ipProductEnvironment, names))
                                {
                                    gPMessages.AddError(0, FrameworkDesktop.BatchImportProductsCannotCopyAttributes);
                                    return false;
                                }
                                IFeatureClass class2 = (this.m_ipProductEnvironment.Workspace as IFeatureWorkspace).OpenFeatureClass(this.m_ipProductEnvironment.BuildQualifiedTableName(str));
                                ISQLSyntax syntax = this.m_ipProductEnvironment.Workspace as ISQLSyntax;
                                ISQLSyntax syntax2 = (featureClass as IDataset).Workspace as ISQLSyntax;
                                IField field = null;
                                List<IField> list = new List<IField>();
                                for (int i = 0; i < featureClass.Fields.FieldCount; i++)
                                {
                                    field = featureClass.Fields.get_Field(i);
                                    // OID, GlobalID, shape area and shape length fields are
                                    // skipped, along with the standard AOI fields.
                                    if (((field.Type != esriFieldType.esriFieldTypeOID) && (field.Type != esriFieldType.esriFieldTypeGlobalID)) && (((field != featureClass.AreaField) && (field != featureClass.LengthField)) && !CDBDesktopUtilities.IsStandardAOIField(field)))
                                    {
                                        string str2;
                                        string str3;
                                        string str4;
                                        string str5;
                                        int num4;
                                        // ParseColumnName splits a possibly qualified name, and
                                        // its last output is the bare column name. For example,
                                        // "dbo.Parcels.ZONE" gives "ZONE". Lookup in the AOI class
                                        // ignores qualification.
                                        syntax2.ParseColumnName(field.Name, out str2, out str3, out str4, out str5);
                                        num4 = -1;
                                        (class2.Fields as IFields2).FindFieldIgnoreQualification(syntax, str5, out num4);
                                        if (num4 < 0)
                                        {
                                            // A missing field is cloned and renamed to its bare
                                            // column name. It is collected only when that name is
                                            // shorter than 31 characters, so longer names are
                                            // never added and later map to -1.
                                            IField field2 = (field as IClone).Clone() as IField;
                                            (field2 as IFieldEdit2).Name = str5;
                                            (field2 as IFieldEdit2).AliasName = str5;
                                            if (field2.Name.Length < 31)
                                            {
                                                list.Add(field2);
                                            }
                                            field2 = null;
                                        }
                                    }
                                }
                                if (list.Count > 0)
                                {
                                    gPMessages.AddMessage(FrameworkDesktop.ImportingFeatureClassAttributes);
                                    ISchemaLock lock2 = class2 as ISchemaLock;
                                    try
                                    {
                                        // An exclusive lock is needed to add fields. flag2 records
                                        // that the schema may have changed, so the environment
                                        // reconnects after saving.
                                        lock2.ChangeSchemaLock(esriSchemaLock.esriExclusiveSchemaLock);
                                        flag2 = true;
                                        foreach (IField field3 in list)
                                        {
                                            // Each added field is made nullable, so rows already
                                            // in the AOI class can have no value in it.
                                            if (!field3.IsNullable)
                                            {
                                                (field3 as IFieldEdit).IsNullable = true;
                                            }
                                            class2.AddField(field3);
                                        }
                                    }
                                    catch (COMException exception)
                                    {
                                        // COM errors with the listed codes go to the status
                                        // dialog's messages and all others go to the general
                                        // handler; both end the run with false. Any other
                                        // exception is only logged, and the run goes on.
                                        switch (exception.ErrorCode)
                                        {
                                            case -2147220987:
                                            case -2147220970:
                                            case -2147220655:
                                                gPMessages.AddError(exception.ErrorCode, exception.Message);
                                                break;

                                            default:
                                                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
                                                break;
                                        }
                                        lock2.ChangeSchemaLock(esriSchemaLock.esriSharedSchemaLock);
                                        return false;
                                    }
                                    catch (Exception exception2)
                                    {
                                        ExceptionHandler.HandleException(base.GetType().Namespace, exception2);
                                    }
                                    finally
                                    {
                                        // Whatever happens, the class goes back to a shared lock.
                                        lock2.ChangeSchemaLock(esriSchemaLock.esriSharedSchemaLock);
                                        lock2 = null;
                                    }
                                }
                                list.Clear();
                                list = null;
                                // The mapping is built after the fields are added, so new fields
                                // get real indexes. The full layer field name is looked up,
                                // ignoring qualification, and fields with no counterpart get -1.
                                List<int> list2 = new List<int>(featureClass.Fields.FieldCount);
                                for (int j = 0; j < featureClass.Fields.FieldCount; j++)
                                {
                                    IField field4 = featureClass.Fields.get_Field(j);
                                    int num5 = -1;
                                    (class2.Fields as IFields2).FindFieldIgnoreQualification(syntax, field4.Name, out num5);
                                    list2.Add(num5);
                                    field4 = null;
                                }
                                this.m_oFieldIndexMapping = list2;
                                syntax2 = null;
                                field = null;
                                syntax = null;
                                if (Marshal.IsComObject(class2))
                                {
                                    Marshal.ReleaseComObject(class2);
                                }
                                class2 = null;
                            }
                            featureClass = null;
                        }
                        // Progress runs up to the selection count of the whole focus map, and
                        // CreateAOIs advances it with its running AOI counter.
                        this.m_ipStepProgressor.MaxRange = this.m_ipMxDoc.FocusMap.SelectionCount;
                        this.m_ipStepProgressor.Position = 0;
                        this.m_ipStepProgressor.StepValue = 0;
                        if (trackCancel.Continue())
                        {
                            // When the entry level is 2, the entry is used as a class: one series
                            // is created per distinct series field value, and the products and
                            // instances under each.
                            if ((pcatEntryLevel) 2 == this.m_ipPCatEntry.PCatID.EntryLevel)
                            {
                                dialog.GPMessages.AddMessage(FrameworkDesktop.BatchImportDescription);
                                List<IFeature> oUniqueFeatures;
                                List<string> list3 = this.GetUniqueValuesForKey(null, this.m_oSeriesComboBox.Text, out oUniqueFeatures);
                                if (oUniqueFeatures != null)
                                {
                                    oUniqueFeatures.Clear();
                                    oUniqueFeatures = null;
                                }
                                if (list3 != null)
                                {
                                    flag4 = this.CreateSeries(this.m_ipPCatEntry as IPCatClass, list3);
                                }
                            }
                            else if ((pcatEntryLevel) 3 == this.m_ipPCatEntry.PCatID.EntryLevel)
                            {
                                dialog.GPMessages.AddMessage(FrameworkDesktop.BatchImportDescription);
                                List<IFeature> list5;
                                List<string> list4 = this.GetUniqueValuesForKey(null, this.m_oProductComboBox.Text, out list5);
                                if (list5 != null)
                                {
                                    list5.Clear();
                                    list5 = null;
                                }
                                if (list4 != null)
                                {
                                    flag4 = this.CreateProducts(this.m_ipPCatEntry as IPCatSeries, list4, this.m_ipPCatEntry.Name);
                                }
                            }
                        }
                        // Only a fully successful creation chain is saved; a refusal, failure or
                        // cancel leads to Cancel instead.
                        if (flag4)
                        {
                            this.m_ipStepProgressor.Message = FrameworkDesktop.BatchImportStoringMessage;
                            this.m_ipStepProgressor.MaxRange = 1;
                            this.m_ipStepProgressor.Position = 0;
                            try
                            {
                                this.m_ipProductEnvironment.Save(trackCancel, gPMessages);
                            }
                            catch (COMException exception3)
                            {
                                // For this code the user is told and Execute returns true at once,
                                // skipping the reopen and the rename summary; the finally block
                                // still runs. Other COM errors from Save go to the general handler
                                // and the run stops with false.
                                if (-2147215968 == exception3.ErrorCode)
                                {
                                    MessageBox.Show(new Win32Window((IntPtr) base.Handle), FrameworkDesktop.BatchImportExecutionMessage, FrameworkDesktop.BatchImportExecutionCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return true;
                                }
                                ExceptionHandler.HandleException(base.GetType().Namespace, exception3);
                                return false;
                            }
                            // After a schema change, the environment is shut down and opened again
                            // on a new workspace. The workspace uses a clone of the old connection
                            // properties, the same workspace factory and the same owner.
                            if (flag2)
                            {
                                string owner = this.m_ipProductEnvironment.Owner;
                                IPropertySet set = (this.m_ipProductEnvironment.Workspace.ConnectionProperties as IClone).Clone() as IPropertySet;
                                IWorkspaceFactory workspaceFactory = this.m_ipProductEnvironment.Workspace.WorkspaceFactory;
                                this.m_ipProductEnvironment.Shutdown();
                                IWorkspace workspace = workspaceFactory.Open(set, 0);
                                this.m_ipProductEnvironment.Initialize(owner, workspace);
                            }
                            this.m_ipStepProgressor.Position = 1;
                        }
                        else
                        {
                            this.m_ipProductEnvironment.Cancel();
                        }
                        // Renamed entries are listed one per line, each after a tab, in place of
                        // "{0}" in the warning text. The warning is shown both after a save and
                        // after a cancel.
                        if (this.m_oAutoRenamedEntries.Count > 0)
                        {
                            string text = FrameworkDesktop.DuplicateEntriesWarningBatchImport;
                            string str7 = "";
                            foreach (string str8 in this.m_oAutoRenamedEntries)
                            {
                                str7 = str7 + "\n\t" + str8;
                            }
                            text = text.Replace("{0}", str7);
                            MessageBox.Show(text, FrameworkDesktop.DuplicateNamesFixedCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                else
                {
                    flag3 = true;
                }
            }
            catch (Exception exception4)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception4);
            }
            finally
            {
                this.m_ipStepProgressor = null;
                productLibraryEventManager.DetachGPMessages();
                dialog.ProcessFinished();
                manager.SetBooleanProperty("PLTS FRAMEWORK", "CLOSESTATUSDIALOGONPROCESSFINISHED", false);
                this.m_lAOICount = 0;
            }
            // The result comes from validation and not from creation, so a canceled or failed
            // creation still returns true.
            return flag3;
        }

        /// <summary>
        /// Returns the features whose value in strField equals strValue, ignoring case. For
        /// example, a filter value of "a" keeps features holding "A". Null values are dropped. The
        /// field index is taken from the first feature that has the field and reused for the rest.
        /// Until then, features lacking the field are kept. A null input gives null.
        /// </summary>
        private List<IFeature> GetMatchingFeatures(string strField, string strValue, List<IFeature> ipInputFeatures)
        {
            List<IFeature> list = null;
            try
            {
                if (ipInputFeatures != null)
                {
                    list = new List<IFeature>();
                    int num = -1;
                    foreach (IFeature feature in ipInputFeatures)
                    {
                        if (num < 0)
                        {
                            num = feature.Fields.FindField(strField);
                        }
                        if (num >= 0)
                        {
                            object obj2 = feature.get_Value(num);
                            if (obj2 != null)
                            {
                                string str = obj2.ToString();
                                if (str.ToUpper() == strValue.ToUpper())
                                {
                                    list.Add(feature);
                                }
                            }
                        }
                        else
                        {
                            list.Add(feature);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
            return list;
        }

        /// <summary>
        /// Builds the AOI feature class name from the entry's class name; for example, class "Maps"
        /// gives "PCat_Maps_AOI". SetupUI and Execute build the same string inline.
        /// </summary>
        private string GetAOIFeatureClassName(IPCatEntry ipPCatEntry)
        {
            return ("PCat_" + ipPCatEntry.PCatID.ClassName + "_AOI");
        }

        /// <summary>
        /// Joins the parent's catalog path and the child name with "::". For example, parent path
        /// "C::S" and child "P" give "C::S::P". A null parent gives an empty string.
        /// </summary>
        private string GetChildPCatPath(IPCatEntry ipParentPCatEntry, string strChildName)
        {
            string str = "";
            try
            {
                if (ipParentPCatEntry != null)
                {
                    str = ipParentPCatEntry.PCatID.Path + "::" + strChildName;
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
            return str;
        }

        /// <summary>
        /// Returns the cached field list when there is one. Otherwise it collects the names of
        /// small-integer, integer and string fields in field order. If the feature class is null,
        /// null is returned and nothing is cached.
        /// </summary>
        private List<string> GetFieldList()
        {
            List<string> list = null;
            try
            {
                if (this.m_oFieldNamesList != null)
                {
                    return this.m_oFieldNamesList;
                }
                IFeatureClass featureClass = this.m_ipFeatureLayer.FeatureClass;
                if (featureClass != null)
                {
                    list = new List<string>();
                    IFields fields = featureClass.Fields;
                    IField field = null;
                    for (int i = 0; i < fields.FieldCount; i++)
                    {
                        field = fields.get_Field(i);
                        if (field != null)
                        {
                            switch (field.Type)
                            {
                                case esriFieldType.esriFieldTypeSmallInteger:
                                case esriFieldType.esriFieldTypeInteger:
                                case esriFieldType.esriFieldTypeString:
                                    list.Add(field.Name);
                                    break;
                            }
                        }
                    }
                    this.m_oFieldNamesList = list;
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
            return list;
        }

        /// <summary>
        /// Returns the last segment of the path, with a suffix added if the path is already taken
        /// in the catalog. For example, if "C::S" and "C::S_1" exist, the result is "S_2". A path
        /// without "::", or one that starts with it, gives an empty string.
        /// </summary>
        private string GetNewName(string strPath)
        {
            string str = "";
            try
            {
                if ((strPath != null) && (0 < strPath.Length))
                {
                    int index = strPath.LastIndexOf("::");
                    if (0 < index)
                    {
                        str = strPath.Substring(index + 2);
                        int num2 = 1;
                        string str2 = strPath;
                        IPCatEnvironment environment = this.m_ipProductEnvironment.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                        while (environment.GetPCatEntryByPath(str2) != null)
                        {
                            // The suffix goes onto the whole path, so cutting after the separator
                            // yields the child name with its suffix. The loop probes until no
                            // catalog entry exists at the candidate path.
                            str2 = strPath + "_" + num2.ToString();
                            num2++;
                        }
                        str = str2.Substring(index + 2);
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
            return str;
        }

        /// <summary>
        /// Collects the selected features of the whole focus map, narrows them with each filter in
        /// the dictionary, and returns the distinct non-empty values of strField. The narrowed
        /// features are handed back through the out parameter. If strField is not a layer field,
        /// the text itself is returned as the only value, and no features are returned.
        /// </summary>
        private List<string> GetUniqueValuesForKey(Dictionary<string, string> oFieldValueDict, string strField, out List<IFeature> oUniqueFeatures)
        {
            List<string> list = null;
            oUniqueFeatures = null;
            try
            {
                if (this.m_ipFeatureLayer != null)
                {
                    IFeatureClass featureClass = this.m_ipFeatureLayer.FeatureClass;
                    if (featureClass != null)
                    {
                        int num = featureClass.Fields.FindField(strField);
                        if (0 <= num)
                        {
                            list = new List<string>();
                            List<IFeature> list2 = new List<IFeature>();
                            IEnumFeature featureSelection = this.m_ipMxDoc.FocusMap.FeatureSelection as IEnumFeature;
                            IEnumFeatureSetup setup = featureSelection as IEnumFeatureSetup;
                            // AllFields is set before the selection is read, so the filters and
                            // the field lookups can read every attribute of the features.
                            setup.AllFields = true;
                            for (IFeature feature = featureSelection.Next(); feature != null; feature = featureSelection.Next())
                            {
                                list2.Add(feature);
                            }
                            setup = null;
                            featureSelection = null;
                            // Filters are applied one after another, so a feature must match every
                            // field and value in the dictionary. A null dictionary keeps the whole
                            // selection.
                            if (oFieldValueDict != null)
                            {
                                foreach (KeyValuePair<string, string> pair in oFieldValueDict)
                                {
                                    list2 = this.GetMatchingFeatures(pair.Key, pair.Value, list2);
                                }
                            }
                            foreach (IFeature feature2 in list2)
                            {
                                object obj2 = feature2.get_Value(num);
                                if (obj2 != null)
                                {
                                    string item = obj2.ToString();
                                    // Distinctness is case-sensitive while filtering is not. For
                                    // example, the values "A" and "a" become two entries, and each
                                    // of them later matches both sets of features.
                                    if ((0 < item.Length) && !list.Contains(item))
                                    {
                                        list.Add(item);
                                    }
                                }
                            }
                            oUniqueFeatures = list2;
                            list2 = null;
                        }
                        else
                        {
                            list = new List<string>();
                            list.Add(strField);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
            return list;
        }

        /// <summary>
        /// Disposes the designer components container when disposing, then lets the base form
        /// finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The copy checkbox starts checked, the three combo boxes are sorted, and
        /// each combo, radio button and checkbox is wired to a handler that marks settings as
        /// changed or updates the instance combo.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(BatchImportNewProductsDialog));
            this.groupBox1 = new GroupBox();
            this.m_oCopyAttributesCheckBox = new CheckBox();
            this.groupBox2 = new GroupBox();
            this.m_oInstanceComboBox = new ComboBox();
            this.label5 = new Label();
            this.m_oAllowMultipleInstancesRadioButton = new RadioButton();
            this.m_oCombineInstancesRadioButton = new RadioButton();
            this.m_oProductComboBox = new ComboBox();
            this.label4 = new Label();
            this.m_oSeriesComboBox = new ComboBox();
            this.label3 = new Label();
            this.label1 = new Label();
            this.m_oLayerTextBox = new TextBox();
            this.m_oAOITextBox = new TextBox();
            this.label2 = new Label();
            this.m_oOKButton = new Button();
            this.m_oCancelButton = new Button();
            this.m_oApplyButton = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.m_oCopyAttributesCheckBox);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.m_oProductComboBox);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.m_oSeriesComboBox);
            this.groupBox1.Controls.Add(this.label3);
            manager.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            manager.ApplyResources(this.m_oCopyAttributesCheckBox, "m_oCopyAttributesCheckBox");
            this.m_oCopyAttributesCheckBox.Checked = true;
            this.m_oCopyAttributesCheckBox.CheckState = CheckState.Checked;
            this.m_oCopyAttributesCheckBox.Name = "m_oCopyAttributesCheckBox";
            this.m_oCopyAttributesCheckBox.UseVisualStyleBackColor = true;
            this.m_oCopyAttributesCheckBox.CheckedChanged += new EventHandler(this.m_oCopyAttributesCheckBox_CheckedChanged);
            this.groupBox2.Controls.Add(this.m_oInstanceComboBox);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.m_oAllowMultipleInstancesRadioButton);
            this.groupBox2.Controls.Add(this.m_oCombineInstancesRadioButton);
            manager.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.m_oInstanceComboBox.FormattingEnabled = true;
            manager.ApplyResources(this.m_oInstanceComboBox, "m_oInstanceComboBox");
            this.m_oInstanceComboBox.Name = "m_oInstanceComboBox";
            this.m_oInstanceComboBox.Sorted = true;
            this.m_oInstanceComboBox.SelectedIndexChanged += new EventHandler(this.m_oInstanceComboBox_SelectedIndexChanged);
            this.m_oInstanceComboBox.TextChanged += new EventHandler(this.m_oInstanceComboBox_TextChanged);
            manager.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            manager.ApplyResources(this.m_oAllowMultipleInstancesRadioButton, "m_oAllowMultipleInstancesRadioButton");
            this.m_oAllowMultipleInstancesRadioButton.Name = "m_oAllowMultipleInstancesRadioButton";
            this.m_oAllowMultipleInstancesRadioButton.TabStop = true;
            this.m_oAllowMultipleInstancesRadioButton.UseVisualStyleBackColor = true;
            this.m_oAllowMultipleInstancesRadioButton.CheckedChanged += new EventHandler(this.m_oAllowMultipleInstancesRadioButton_CheckedChanged);
            manager.ApplyResources(this.m_oCombineInstancesRadioButton, "m_oCombineInstancesRadioButton");
            this.m_oCombineInstancesRadioButton.Name = "m_oCombineInstancesRadioButton";
            this.m_oCombineInstancesRadioButton.TabStop = true;
            this.m_oCombineInstancesRadioButton.UseVisualStyleBackColor = true;
            this.m_oCombineInstancesRadioButton.CheckedChanged += new EventHandler(this.m_oCombineInstancesRadioButton_CheckedChanged);
            this.m_oProductComboBox.FormattingEnabled = true;
            manager.ApplyResources(this.m_oProductComboBox, "m_oProductComboBox");
            this.m_oProductComboBox.Name = "m_oProductComboBox";
            this.m_oProductComboBox.Sorted = true;
            this.m_oProductComboBox.SelectedIndexChanged += new EventHandler(this.m_oProductComboBox_SelectedIndexChanged);
            this.m_oProductComboBox.TextChanged += new EventHandler(this.m_oProductComboBox_TextChanged);
            manager.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.m_oSeriesComboBox.FormattingEnabled = true;
            manager.ApplyResources(this.m_oSeriesComboBox, "m_oSeriesComboBox");
            this.m_oSeriesComboBox.Name = "m_oSeriesComboBox";
            this.m_oSeriesComboBox.Sorted = true;
            this.m_oSeriesComboBox.SelectedIndexChanged += new EventHandler(this.m_oSeriesComboBox_SelectedIndexChanged);
            this.m_oSeriesComboBox.TextChanged += new EventHandler(this.m_oSeriesComboBox_TextChanged);
            manager.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            manager.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            manager.ApplyResources(this.m_oLayerTextBox, "m_oLayerTextBox");
            this.m_oLayerTextBox.Name = "m_oLayerTextBox";
            this.m_oLayerTextBox.ReadOnly = true;
            manager.ApplyResources(this.m_oAOITextBox, "m_oAOITextBox");
            this.m_oAOITextBox.Name = "m_oAOITextBox";
            this.m_oAOITextBox.ReadOnly = true;
            manager.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            manager.ApplyResources(this.m_oOKButton, "m_oOKButton");
            this.m_oOKButton.Name = "m_oOKButton";
            this.m_oOKButton.UseVisualStyleBackColor = true;
            this.m_oOKButton.Click += new EventHandler(this.m_oOKButton_Click);
            manager.ApplyResources(this.m_oCancelButton, "m_oCancelButton");
            this.m_oCancelButton.Name = "m_oCancelButton";
            this.m_oCancelButton.UseVisualStyleBackColor = true;
            this.m_oCancelButton.Click += new EventHandler(this.m_oCancelButton_Click);
            manager.ApplyResources(this.m_oApplyButton, "m_oApplyButton");
            this.m_oApplyButton.Name = "m_oApplyButton";
            this.m_oApplyButton.UseVisualStyleBackColor = true;
            this.m_oApplyButton.Click += new EventHandler(this.m_oApplyButton_Click);
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.m_oApplyButton);
            base.Controls.Add(this.m_oCancelButton);
            base.Controls.Add(this.m_oOKButton);
            base.Controls.Add(this.m_oAOITextBox);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.m_oLayerTextBox);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.groupBox1);
            this.DialogText = "Batch Import New Products";
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "BatchImportNewProductsDialog";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Enables the instance combo and refills it with the cached field names each time the
        /// option is selected.
        /// </summary>
        private void m_oAllowMultipleInstancesRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.m_oInstanceComboBox.Enabled = true;
                this.PopulateCombobox(this.m_oInstanceComboBox);
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        /// <summary>
        /// Runs Execute. Apply stays enabled, and changes stay pending, only when Execute returns
        /// false, which happens when validation fails. The canceled flag is false only while the
        /// run is in progress, so a later plain close still counts as a cancel.
        /// </summary>
        private void m_oApplyButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.m_blnWasCanceled = false;
                this.m_oApplyButton.Enabled = !this.Execute();
                this.m_bNewInstancesToCreate =  this.m_oApplyButton.Enabled;
                this.m_blnWasCanceled = true;
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        /// <summary>
        /// Marks the dialog as canceled and closes it; entries saved by an earlier Apply stay in
        /// place.
        /// </summary>
        private void m_oCancelButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.m_blnWasCanceled = true;
                base.Close();
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        /// <summary>
        /// Disables the instance combo; in combine mode its text is ignored by ValidateInputs and
        /// CreateProduct.
        /// </summary>
        private void m_oCombineInstancesRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.m_oInstanceComboBox.Enabled = false;
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        /// <summary>
        /// Any change to the copy option marks the settings as pending and enables Apply, so the
        /// next Execute does the work again.
        /// </summary>
        private void m_oCopyAttributesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.m_bNewInstancesToCreate = true;
            this.m_oApplyButton.Enabled = true;
        }

        /// <summary>
        /// Choosing a different instance field marks the settings as pending, so Execute runs again
        /// on the next Apply.
        /// </summary>
        private void m_oInstanceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.m_bNewInstancesToCreate = true;
                this.m_oApplyButton.Enabled = true;
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        /// <summary>
        /// Typing in the instance combo also marks the settings as pending; typed text that is not
        /// a field name becomes a literal instance name.
        /// </summary>
        private void m_oInstanceComboBox_TextChanged(object sender, EventArgs e)
        {
            this.m_bNewInstancesToCreate = true;
            this.m_oApplyButton.Enabled = true;
        }

        /// <summary>
        /// Marks the dialog as not canceled and closes it without calling Execute itself.
        /// </summary>
        private void m_oOKButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.m_blnWasCanceled = false;
                base.Close();
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        /// <summary>
        /// Choosing a different product field marks the settings as pending.
        /// </summary>
        private void m_oProductComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.m_bNewInstancesToCreate = true;
                this.m_oApplyButton.Enabled = true;
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        /// <summary>
        /// Typing a product value marks the settings as pending; text that is not a field name
        /// becomes a literal product name.
        /// </summary>
        private void m_oProductComboBox_TextChanged(object sender, EventArgs e)
        {
            this.m_bNewInstancesToCreate = true;
            this.m_oApplyButton.Enabled = true;
        }

        /// <summary>
        /// Choosing a different series field marks the settings as pending.
        /// </summary>
        private void m_oSeriesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.m_bNewInstancesToCreate = true;
                this.m_oApplyButton.Enabled = true;
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        /// <summary>
        /// Typing a series value marks the settings as pending; text that is not a field name
        /// becomes a literal series name.
        /// </summary>
        private void m_oSeriesComboBox_TextChanged(object sender, EventArgs e)
        {
            this.m_bNewInstancesToCreate = true;
            this.m_oApplyButton.Enabled = true;
        }

        /// <summary>
        /// Replaces the combo's items with the cached field names. A null field list throws inside
        /// the foreach, and the general handler catches it.
        /// </summary>
        private void PopulateCombobox(ComboBox oComboBox)
        {
            try
            {
                if (oComboBox != null)
                {
                    oComboBox.Items.Clear();
                    List<string> fieldList = this.GetFieldList();
                    foreach (string str in fieldList)
                    {
                        oComboBox.Items.Add(str);
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        private void PopulateComboboxes()
        {
            try
            {
                if (this.m_ipFeatureLayer != null)
                {
                    // When the entry level is 3, the entry is itself a series. The series combo is
                    // locked to its name, so CreateInstance and CreateProduct treat it as a name
                    // rather than a field, and the series filter is skipped.
                    if ((pcatEntryLevel) 3 == this.m_ipPCatEntry.PCatID.EntryLevel)
                    {
                        this.m_oSeriesComboBox.Enabled = false;
                        this.m_oSeriesComboBox.Text = this.m_ipPCatEntry.Name;
                    }
                    else
                    {
                        this.PopulateCombobox(this.m_oSeriesComboBox);
                    }
                    this.PopulateCombobox(this.m_oProductComboBox);
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        /// <summary>
        /// Must be called before the dialog is used. It stores the environment, entry and layer,
        /// clears the cached field list and mapping, looks up the catalog utilities from the
        /// PCatEnvironment component, and builds the UI.
        /// </summary>
        public void Initialize(IProductEnvironment pProductEnvironment, IPCatEntry pPCatEntry, IFeatureLayer pFeatureLayer)
        {
            try
            {
                this.m_ipProductEnvironment = pProductEnvironment;
                this.m_ipPCatEntry = pPCatEntry;
                this.m_ipFeatureLayer = pFeatureLayer;
                this.m_oFieldNamesList = null;
                this.m_oFieldIndexMapping = null;
                IPCatEnvironment environment = this.m_ipProductEnvironment.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                if (environment != null)
                {
                    // The PCatEnvironment component also serves as IPCatUtils; if the component is
                    // not found, the previous utilities object is kept.
                    this.m_ipPCatUtils = environment as IPCatUtils;
                }
                this.m_ipMxDoc = FrameworkUtilities.GetCurrentDocument() as IMxDocument;
                this.SetupUI();
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        private void SetupUI()
        {
            try
            {
                this.m_oLayerTextBox.Text = this.m_ipFeatureLayer.Name;
                this.m_oAOITextBox.Text = "PCat_" + this.m_ipPCatEntry.PCatID.ClassName + "_AOI";
                // Combine mode is the default. Checking it runs its handler, which disables the
                // instance combo.
                this.m_oCombineInstancesRadioButton.Checked = true;
                this.PopulateComboboxes();
                // Attribute copying is offered only to administrators; for everyone else the box
                // is cleared and disabled, so CopyAttributes stays false.
                if ((this.m_ipPCatUtils != null) && (this.m_ipPCatUtils as IPCatEnvironment).IsAdministrator)
                {
                    this.m_oCopyAttributesCheckBox.Enabled = true;
                }
                else
                {
                    this.m_oCopyAttributesCheckBox.Checked = false;
                    this.m_oCopyAttributesCheckBox.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        /// <summary>
        /// Validates the inputs. A series value is required only when the entry level is 2, and an
        /// instance field only in multiple-instance mode; a product value is always required. Each
        /// gap shows its own message and returns false, and an exception also gives false.
        /// </summary>
        private bool ValidateInputs()
        {
            bool flag = false;
            try
            {
                if ((pcatEntryLevel) 2 == this.m_ipPCatEntry.PCatID.EntryLevel)
                {
                    if ((this.m_oSeriesComboBox.Text == null) || (this.m_oSeriesComboBox.Text.Length == 0))
                    {
                        MessageBox.Show(new Win32Window((IntPtr) base.Handle), FrameworkDesktop.BatchImportNewProductsNoSeriesMessage, FrameworkDesktop.BatchImportNewProductsNoSeriesCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                if ((this.m_oProductComboBox.Text == null) || (this.m_oProductComboBox.Text.Length == 0))
                {
                    MessageBox.Show(new Win32Window((IntPtr) base.Handle), FrameworkDesktop.BatchImportNewProductsNoProductMessage, FrameworkDesktop.BatchImportNewProductsNoProductCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                if (this.m_oAllowMultipleInstancesRadioButton.Checked)
                {
                    if ((this.m_oInstanceComboBox.Text == null) || (this.m_oInstanceComboBox.Text.Length == 0))
                    {
                        MessageBox.Show(new Win32Window((IntPtr) base.Handle), FrameworkDesktop.BatchImportNewProductsNoInstanceMessage, FrameworkDesktop.BatchImportNewProductsNoInstanceCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                flag = true;
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
            return flag;
        }
    }
}
