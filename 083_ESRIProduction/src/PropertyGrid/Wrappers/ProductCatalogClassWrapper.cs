/*
 * Wraps a product catalog class entry so a property grid can show and edit it. Initialize copies
 * the entry's extent and relational query flags, file references, default class and data model
 * versions and spatial reference into fields. The grid edits those fields through the attributed
 * properties, and Apply writes them back to the entry. Apply only touches the class settings after
 * Initialize has set m_ipClass from an IPCatClass entry. The nested PCatModelVersion pushes the
 * chosen data model version into the owning wrapper, and the nested UITypeEditor opens a dialog to
 * pick model versions.
 */
using System;
using System.Drawing.Design;
using ESRI.Production.Desktop;
using System.ComponentModel;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using ESRI.Production.PropertyGrid.TypeConverters;
using System.Runtime.InteropServices;

namespace ESRI.Production.PropertyGrid.Wrappers
{
    /// <summary>
    /// COM sees no generated class interface, so COM callers reach this object only through the
    /// interfaces it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("E7DAA870-7CC3-4108-9FEA-5C12EE7F26C2")]
    public class ProductCatalogClassWrapper : ProductCatalogEntryWrapper, IPNClassWrapper
    {
        /// <summary>
        /// Defaults to true in the constructor; it is copied onto the class entry only in Apply.
        /// </summary>
        protected bool m_bUseExtent;
        protected bool m_bUseRelQuery;
        /// <summary>
        /// GetSpatialReference reads this, so it must be set before a spatial reference can be
        /// computed. It is set by the ParentSolution setter or from the class in Initialize.
        /// </summary>
        protected IPCatSolution m_ipParentSolution;
        /// <summary>
        /// The constructor creates an edit wrapper here. Initialize swaps in a view wrapper when
        /// the class is not editable.
        /// </summary>
        protected ICKBFileWrapper m_ipProductXMLFile;
        protected IPCatClass m_ipClass;
        /// <summary>
        /// Created in the constructor. The grid hides it because the property is not browsable.
        /// </summary>
        protected IPCatClassVersionWrapper m_ipStartingClassVersion;
        /// <summary>
        /// Written through DefaultModelVersion, including by
        /// PCatModelVersion.CurrentCKBModelVersion through its Class link. DefaultClassVersion
        /// checks it to decide whether the model version must be cleared.
        /// </summary>
        protected ICKBModelVersion m_ipCKBModelVersion;
        protected IPCatClassVersion m_ipClassVersion;
        protected ICKBFileWrapper m_ipTemplateMxd;
        /// <summary>
        /// Holds the data model version chosen in the grid. Apply compares its
        /// CurrentCKBModelVersion with the entry's DefaultDataModelVersion.
        /// </summary>
        protected PCatModelVersion m_oModelVersion;
        /// <summary>
        /// Recomputed by the ParentSolution setter and again at the end of Initialize.
        /// </summary>
        protected ISpatialReference m_ipClassSpRef;
        protected IPNEditObject m_ipReschemer;
        protected IPNImplementer m_ipImplementer;
        protected IPNInstancePopulator m_ipPopulator;
        /// <summary>
        /// Passed to both file edit wrappers so they open read-only or editable.
        /// </summary>
        protected bool m_blnReadOnly;

        /// <summary>
        /// Builds the default file edit wrappers with their XML and MXD filters. Only the template
        /// MXD wrapper is initialized here, with null, so it starts with no file. Any exception
        /// goes to ExceptionHandler, which can leave later fields unset.
        /// </summary>
        public ProductCatalogClassWrapper(bool ReadOnly)
        {
            try
            {
                m_blnReadOnly = ReadOnly;
                m_bUseExtent = true;
                m_bUseRelQuery = false;
                m_ipProductXMLFile = new ProductionFileEditWrapper(m_blnReadOnly);
                m_ipProductXMLFile.Filter = ProductionSolutionInternalDesktop.XMLFileFilter;
                m_ipStartingClassVersion = new ProductCatalogClassVersionEditWrapper();
                m_oModelVersion = new PCatModelVersion();
                // This back link must exist before anything sets CurrentCKBModelVersion, because
                // that setter writes through Class.
                m_oModelVersion.Class = this;
                m_ipTemplateMxd = new ProductionFileEditWrapper(m_blnReadOnly);
                m_ipTemplateMxd.Filter = ProductionSolutionInternalDesktop.MxDFileFilter;
                (m_ipTemplateMxd as ICDBWrapper).Initialize(null);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        [PLTSCategory("CatPCatClass", 2, typeof(ProductionSolutionInternalDesktop))]
        [TypeConverter(typeof(ProductCatalogEntryConverter))]
        [ReadOnly(false)]
        [PLTSDisplayName("DispPCatClassParent", typeof(ProductionSolutionInternalDesktop))]
        [PLTSDescription("DescPCatClassParent", typeof(ProductionSolutionInternalDesktop))]
        public virtual IPCatSolution ParentSolution
        {
            // Setting a solution recomputes the spatial reference with a null class. Only the
            // solution's AOI spatial reference is used, and no per-class AOI feature class is
            // opened.
            get { return m_ipParentSolution; }
            set 
            { 
                m_ipParentSolution = value;
                m_ipClassSpRef = GetSpatialReference(null);
            }
        }

        [PLTSCategory("CatPCatClass", 2, typeof(ProductionSolutionInternalDesktop))]
        [PLTSDescription("DescPCatClassProdXML", typeof(ProductionSolutionInternalDesktop))]
        [ReadOnly(false)]
        [TypeConverter(typeof(ProductionFileWrapperConverter))]
        [PLTSDisplayName("DispPCatClassProdXML", typeof(ProductionSolutionInternalDesktop))]
        public virtual ICKBFileWrapper ProductXML
        {
            get { return m_ipProductXMLFile; }
            set { m_ipProductXMLFile = value; }
        }

        [PLTSDisplayName("DispPCatClassUseGeoExtent", typeof(ProductionSolutionInternalDesktop))]
        [ReadOnly(false)]
        [PLTSCategory("CatPCatClass", 2, typeof(ProductionSolutionInternalDesktop))]
        [PLTSDescription("DescPCatClassUseGeoExtent", typeof(ProductionSolutionInternalDesktop))]
        public virtual bool UseGeographicExtent
        {
            get { return m_bUseExtent; }
            set { m_bUseExtent = value; }
        }

        [PLTSDescription("DescPCatClassUseRelQuery", typeof(ProductionSolutionInternalDesktop))]
        [ReadOnly(false)]
        [PLTSDisplayName("DispPCatClassUseRelQuery", typeof(ProductionSolutionInternalDesktop))]
        [PLTSCategory("CatPCatClass", 2, typeof(ProductionSolutionInternalDesktop))]
        public virtual bool UseRelationalQuery
        {
            get { return m_bUseRelQuery; }
            set { m_bUseRelQuery = value; }
        }
        [Browsable(false)]
        [ReadOnly(false)]
        [PLTSCategory("CatPCatClass", 2, typeof(ProductionSolutionInternalDesktop))]
        [PLTSDisplayName("DispPCatClassStartVersion", 1, typeof(ProductionSolutionInternalDesktop))]
        [PLTSDescription("DescPCatClassStartVersion", typeof(ProductionSolutionInternalDesktop))]
        [TypeConverter(typeof(ProductCatalogClassVersionWrapperConverter))]
        public virtual IPCatClassVersionWrapper StartingClassVersion
        {
            get { return m_ipStartingClassVersion; }
            set { m_ipStartingClassVersion = value; }
        }
        [ReadOnly(false)]
        [Browsable(false)]
        [TypeConverter(typeof(ProductCatalogModelVersionConverter))]
        public virtual ICKBModelVersion DefaultModelVersion
        {
            get { return m_ipCKBModelVersion; }
            set { m_ipCKBModelVersion = value; }
        }

        [PLTSDisplayName("DispDefaultClassVersion", 2, typeof(ProductionSolutionInternalDesktop))]
        [TypeConverter(typeof(ProductionDatabaseClassVersionConverter))]
        [ReadOnly(false)]
        [PLTSDescription("DescDefaultClassVersion", typeof(ProductionSolutionInternalDesktop))]
        [PLTSCategory("CatPCatClass", 2, typeof(ProductionSolutionInternalDesktop))]
        public virtual IPCatClassVersion DefaultClassVersion
        {
            // Setting a class version first checks whether it still pairs with the current default
            // model version. If no relationship links the two, the model version is cleared before
            // the new class version is stored.
            get { return m_ipClassVersion; }
            set 
            {
                if (null != DefaultModelVersion)
                {
                    // Uses m_ipProductLibrary with no try block, so ProductLibrary must be
                    // assigned before this setter runs.
                    IPCatRelationshipManager ipPCatRelationshipManager = this.m_ipProductLibrary.FindComponentByName("PCatRelationshipManager") as IPCatRelationshipManager;
                    IPCatRelationship ipPCatRelationship = ipPCatRelationshipManager.GetPCatRelationshipByModelAndClassVersion(DefaultModelVersion, value);
                    if (null == ipPCatRelationship)
                    {
                        // Clearing through DefaultModelVersionEdit goes through PCatModelVersion's
                        // setter, which also sets DefaultModelVersion to null, so both stores stay
                        // in step.
                        DefaultModelVersionEdit.CurrentCKBModelVersion = null;
                    }
                }
                m_ipClassVersion = value;
            }
        }

        [ReadOnly(false)]
        [TypeConverter(typeof(ProductionFileWrapperConverter))]
        [PLTSCategory("CatPCatClass", 2, typeof(ProductionSolutionInternalDesktop))]
        [PLTSDisplayName("DispPCatClassTemplMxd", typeof(ProductionSolutionInternalDesktop))]
        [PLTSDescription("DescPCatClassTemplMxd", typeof(ProductionSolutionInternalDesktop))]
        public virtual ICKBFileWrapper TemplateMXD
        {
            get { return m_ipTemplateMxd; }
            set { m_ipTemplateMxd = value; }
        }

        [ReadOnly(false)]
        [PLTSCategory("CatPCatClass", 2, typeof(ProductionSolutionInternalDesktop))]
        [TypeConverter(typeof(ProductLibraryModelVersionConverter))]
        [PLTSDisplayName("DispDefaultModelVersion", typeof(ProductionSolutionInternalDesktop))]
        [PLTSDescription("DescDefaultModelVersion", typeof(ProductionSolutionInternalDesktop))]
        public virtual PCatModelVersion DefaultModelVersionEdit
        {
            get { return m_oModelVersion; }
            set { m_oModelVersion = value; }
        }

        [ReadOnly(false)]
        [PLTSCategory("CatPCatClass", 2, typeof(ProductionSolutionInternalDesktop))]
        [PLTSDisplayName("DispClassSpatialReference", typeof(ProductionSolutionInternalDesktop))]
        [PLTSDescription("DescClassSpatialReference", typeof(ProductionSolutionInternalDesktop))]
        [TypeConverter(typeof(SpatialReferenceConverter))]
        public ISpatialReference SpatialReference
        {
            // Holds whatever GetSpatialReference last produced. Setting it changes only this
            // wrapper, and Apply does not write it to the entry.
            get { return m_ipClassSpRef; }
            set { m_ipClassSpRef = value; }
        }

        [ReadOnly(false)]
        [TypeConverter(typeof(ProductCatalogNameConverter))]
        [PLTSDescription("DescPCatClassName", typeof(ProductionSolutionInternalDesktop))]
        public override string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                // Names of 16 characters or fewer are accepted. A 14-character name such as
                // "RoadsAndRivers" passes; a 17-character name shows an error box and leaves Name
                // and the template MXD unchanged.
                if (value.Length <= 16)
                {
                    base.Name = value;
                    // Reads the stored name back from the base setter, so the template file is
                    // named from what was actually stored.
                    string strName = base.Name;
                    // Takes the product library from the desktop utilities, not from
                    // m_ipProductLibrary. The name fix therefore works even before ProductLibrary
                    // is assigned.
                    IProductLibrary ipPL = CDBDesktopUtilities.GetProductLibrary();
                    IPCatEnvironment ipEnv = ipPL.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                    (ipEnv as IPCatUtils).FixFileName(ref strName);
                    this.TemplateMXD.Name = strName + ".mxd";
                    this.TemplateMXD.Alias = strName + ".mxd";
                }
                else
                {
                    // Parents the message box to the ArcGIS application window so the box appears
                    // over it.
                    int lHandle = (DotNetArcApplicationProperties.ExtensionManager as ESRI.ArcGIS.Framework.IApplication).hWnd;
                    System.Windows.Forms.MessageBox.Show(new System.Windows.Forms.Win32Window(lHandle), ProductionSolutionInternalDesktop.PCatClassNameTooLong,
                        ProductionSolutionInternalDesktop.PCatClassNameTooLongCaption,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);

                }
            }
        }

        /// <summary>
        /// This override and the Description and Visible overrides below only pass through to the
        /// base. They exist to attach this class's own grid description resources.
        /// </summary>
        [ReadOnly(false)]
        [PLTSDescription("DescPCatClassAlias", typeof(ProductionSolutionInternalDesktop))]
        public override string Alias
        {
            get
            {
                return base.Alias;
            }
            set
            {
                base.Alias = value;
            }
        }

        [PLTSDescription("DescPCatClassDesc", typeof(ProductionSolutionInternalDesktop))]
        [ReadOnly(false)]
        public override string Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }

        [PLTSDescription("DescPCatClassVisible", typeof(ProductionSolutionInternalDesktop))]
        [ReadOnly(false)]
        public override bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        public override IProductLibrary ProductLibrary
        {
            get
            {
                return base.ProductLibrary;
            }
            set
            {
                // The library reaches the file wrappers only when it is non-null. A null value
                // leaves their previous library in place.
                base.ProductLibrary = value;
                if (null != m_ipProductLibrary)
                {
                    m_ipProductXMLFile.ProductLibrary = m_ipProductLibrary;
                    m_ipTemplateMxd.ProductLibrary = m_ipProductLibrary;
                }
            }
        }

        /// <summary>
        /// Order matters here. The base entry is applied first, then the template MXD wrapper, then
        /// the class settings, so the CKBFile values read below reflect the wrappers' applied
        /// state. Without Initialize, m_ipClass is null and only the first two steps run.
        /// </summary>
        public override void Apply()
        {
            try
            {
                base.Apply();

                // apply mxd
                if (null != m_ipTemplateMxd)
                {
                    (m_ipTemplateMxd as ICDBWrapper).Apply();
                }

                // apply real class values
                if (null != m_ipClass)
                {
                    m_ipClass.UseGeographicExtent = m_bUseExtent;
                    m_ipClass.UseRelationalQuery = m_bUseRelQuery;
                    if (null != m_ipProductXMLFile)
                    {
                        (m_ipProductXMLFile as ICDBWrapper).Apply();
                        m_ipClass.ProductXML = m_ipProductXMLFile.CKBFile;
                    }
                    // The comparison is by reference, so TemplateMXD is assigned only when the
                    // wrapper now holds a different file object.
                    if (m_ipClass.TemplateMXD != m_ipTemplateMxd.CKBFile)
                    {
                        m_ipClass.TemplateMXD = m_ipTemplateMxd.CKBFile;
                    }
                    // Runs when either the class version or the model version differs from the
                    // entry. Example: the entry has class version A with two dataset relationships
                    // and the user picks B. Both of A's relationships are deleted, then B and the
                    // chosen model version are written.
                    if (m_ipClass.DefaultClassVersion != m_ipClassVersion
                        || m_ipClass.DefaultDataModelVersion != m_oModelVersion.CurrentCKBModelVersion)
                    {
                        // The old values are captured before they are overwritten, because the
                        // deletions below must target the previous class version.
                        IPCatClassVersion ipClassVer = m_ipClass.DefaultClassVersion;
                        ICKBModelVersion ipModelVer = m_ipClass.DefaultDataModelVersion;
                        // When the entry had no class version, nothing is deleted and the new
                        // versions are simply assigned.
                        if (ipClassVer != null)
                        {
                            //Remove all ClassVersionDataset Relationships
                            IPCatEnvironment ipEnv = m_ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                            IPCatClassVersionDatasetRelationshipManager ipCVDSRelManager = ipEnv.PCatClassVersionDatasetRelationshipManager;
                            IPCatClassVersionDatasetRelationshipCollection ipRelColl = ipCVDSRelManager.GetRelationshipsByClassVersion(ipClassVer);
                            if (ipRelColl != null)
                            {
                                for (int i = 0; i < ipRelColl.Count; i++)
                                {
                                    IPCatClassVersionDatasetRelationship ipRel = ipRelColl.Item(i);
                                    ipCVDSRelManager.DeleteClassVersionDatasetRelationship(ipRel);
                                }
                                
                            }

                        }
                        // The model version is written before the class version, and both come
                        // from this wrapper's current state.
                        m_ipClass.DefaultDataModelVersion = m_oModelVersion.CurrentCKBModelVersion;
                        m_ipClass.DefaultClassVersion = m_ipClassVersion;

                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// base.Initialize sets Entry and m_ipPCatEntry. Only an IPCatClass entry fills the class
        /// fields, but the spatial reference is computed for any non-null entry.
        /// </summary>
        public override void Initialize(object pUnknown)
        {
            try
            {
                base.Initialize(pUnknown);
                if (null != Entry)
                {
                    m_ipClass = m_ipPCatEntry as IPCatClass;
                    if (null != m_ipClass)
                    {
                        m_bUseExtent = m_ipClass.UseGeographicExtent;
                        m_bUseRelQuery = m_ipClass.UseRelationalQuery;
                        m_ipParentSolution = m_ipClass.ParentSolution;
                        // Non-editable classes get view wrappers in place of the edit wrappers
                        // made by the constructor. The filters must be set again on the new
                        // objects.
                        if (!PNTreeNodeUtils.IsEditable(m_ipClass))
                        {
                            m_ipProductXMLFile = new ProductionFileViewWrapper();
                            m_ipProductXMLFile.Filter = ProductionSolutionInternalDesktop.XMLFileFilter;
                            m_ipTemplateMxd = new ProductionFileViewWrapper();
                            m_ipTemplateMxd.Filter = ProductionSolutionInternalDesktop.MxDFileFilter;
                        }

                        // Reads ParentSolution directly from the class. File paths point at the
                        // solution's network storage before the wrappers are initialized with the
                        // class's files.
                        if (m_ipClass.ParentSolution.UsesNetworkStorage)
                        {
                            m_ipProductXMLFile.FilePath = m_ipClass.ParentSolution.FileStoragePath;
                            m_ipTemplateMxd.FilePath = m_ipClass.ParentSolution.FileStoragePath;
                        }
                        (m_ipProductXMLFile as ICDBWrapper).Initialize(m_ipClass.ProductXML);
                        (m_ipTemplateMxd as ICDBWrapper).Initialize(m_ipClass.TemplateMXD);
                        // The replaced or initialized wrappers receive the library again here,
                        // because the ProductLibrary setter may have run on the earlier wrapper
                        // objects.
                        if (null != m_ipProductLibrary)
                        {
                            m_ipProductXMLFile.ProductLibrary = m_ipProductLibrary;
                            m_ipTemplateMxd.ProductLibrary = m_ipProductLibrary;
                        }
                        // Going through CurrentCKBModelVersion also sets DefaultModelVersion
                        // through the PCatModelVersion back link.
                        m_oModelVersion.CurrentCKBModelVersion = m_ipClass.DefaultDataModelVersion;
                        // Assigns the field directly, skipping the DefaultClassVersion setter. The
                        // entry's stored pair is not rechecked against relationships.
                        m_ipClassVersion = m_ipClass.DefaultClassVersion;
                    }
                    // When the entry is not a class, m_ipClass is null and only the solution's AOI
                    // spatial reference is used.
                    m_ipClassSpRef = GetSpatialReference(m_ipClass);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

        }

        /// <summary>
        /// Hidden from the grid. This code only stores the value and never reads it; the same holds
        /// for Implementer and Populator.
        /// </summary>
        [Browsable(false)]
        public virtual IPNEditObject Reschemer
        {
            get { return m_ipReschemer; }
            set { m_ipReschemer = value; }
        }

        [Browsable(false)]
        public virtual IPNImplementer Implementer
        {
            get { return m_ipImplementer; }
            set { m_ipImplementer = value; }
        }

        [Browsable(false)]
        public virtual IPNInstancePopulator Populator
        {
            get { return m_ipPopulator; }
            set { m_ipPopulator = value; }
        }

        /// <summary>
        /// Starts from the parent solution's AOI spatial reference. When a class is given, it
        /// replaces that with the spatial reference of the class's AOI feature class. Exceptions
        /// are passed to ExceptionHandler, and the last value assigned is returned. With no parent
        /// solution, the result is null.
        /// </summary>
        private ISpatialReference GetSpatialReference(IPCatClass ipClass)
        {
            ISpatialReference ipSpRef = null;           
            try
            {
                ipSpRef = m_ipParentSolution.AOISpatialRef.SpatialReference;
                if (null != ipClass)
                {
                    // For a class named "Roads", the feature class opened is "PL_Roads_AOI" in the
                    // product library workspace.
                    string strName = "PL_" + ipClass.Name + "_" + "AOI";
                    IFeatureClass ipFeatCls = GeodatabaseUtilities.Workspace_OpenFeatureClass(m_ipProductLibrary.Workspace, strName);
                    ipSpRef = (ipFeatCls as IGeoDataset).SpatialReference;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
            return ipSpRef;
        }
        /// <summary>
        /// Grid object for the class's default data model version. It keeps a back link to its
        /// owning class wrapper and forwards every CurrentCKBModelVersion change to it.
        /// </summary>
        [Guid("0C52D966-6A0E-366A-9A7C-389C39BEE7D6")]
        public class PCatModelVersion : ProductLibraryModelVersionWrapper
        {
            private IPCatClassWrapper m_ipPCatClassWrapper;

            /// <summary>
            /// Passes null to the base, so the environment wrapper is not supplied at construction.
            /// The editor falls back to the desktop product library in that case.
            /// </summary>
            public PCatModelVersion() : base(null) { }
            [Browsable(false)]
            public IPCatClassWrapper Class
            {
                get { return m_ipPCatClassWrapper; }
                set { m_ipPCatClassWrapper = value; }
            }
            /// <summary>
            /// Overridden only to attach the catalog-specific converter and the modal editor below.
            /// </summary>
            [TypeConverter(typeof(ProductCatalogDefaultModelVersionConverter))]
            [Editor(typeof(PCatModelVersionsUITypeEditor), typeof(UITypeEditor))]
            public override object CKBModelVersions
            {
                get { return base.CKBModelVersions; }
                set
                {
                    base.CKBModelVersions = value;
                }
            }
            [PLTSDisplayName("DispPCatDMV", typeof(ProductionSolutionInternalDesktop))]
            [PLTSDescription("DescPCatDMV", typeof(ProductionSolutionInternalDesktop))]
            [TypeConverter(typeof(ProductCatalogModelVersionConverter))]
            public override ICKBModelVersion CurrentCKBModelVersion
            {
                get { return base.CurrentCKBModelVersion; }
                set
                {
                    // Class must already be set, as the outer constructor does. Otherwise the
                    // second assignment fails after the base value has changed.
                    base.CurrentCKBModelVersion = value;
                    m_ipPCatClassWrapper.DefaultModelVersion = value;
                }
            }
        }
        [ComVisible(false)]
        internal class PCatModelVersionsUITypeEditor : UITypeEditor
        {
            public PCatModelVersionsUITypeEditor()
                : base()
            { }

            /// <summary>
            /// Shows the ellipsis for a modal editor only when the converter reports the instance
            /// as valid; otherwise the property cannot be edited.
            /// </summary>
            public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
            {
                if (!ProductCatalogModelVersionConverter.IsPropertyValid(context.Instance))
                    return UITypeEditorEditStyle.None;
                return UITypeEditorEditStyle.Modal;
            }
            /// <summary>
            /// Resolves a product library and opens the model version dialog. Selections reach the
            /// owner through side effects, not through the return value.
            /// </summary>
            public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                try
                {

                    ProductionProperties productionProperties
                        = (context.Instance as ProductLibraryModelVersionWrapper).CDBEnvironmentWrapper;
                    IProductLibrary ipProdLibrary = null;
                    if (null == productionProperties)
                    {
                        ipProdLibrary = CDBDesktopUtilities.GetProductLibrary();
                    }
                    else
                    {
                        ipProdLibrary = productionProperties.ProductLibrary;
                    }

                    // Holds the library's Extension when a library is found; nothing below reads
                    // it.
                    IFrameworkExtension ipExtsnMgr;
                    if (null != ipProdLibrary)
                    {
                        ipExtsnMgr = ipProdLibrary.Extension;
                        // Without a workspace, the user is warned and the value is returned
                        // unchanged, so the dialog is not opened.
                        if (null == ipProdLibrary.Workspace)
                        {
                            System.Windows.Forms.MessageBox.Show(ProductionSolutionInternalDesktop.ProductLibraryNotSet,
                            ProductionSolutionInternalDesktop.WorkspaceNotSetCaption,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Warning);
                            return value;
                        }
                    }
                    using (PCatModelVersionDialog dlg = new PCatModelVersionDialog())
                    {
                        IPCatClassVersion ipClsVer = null;
                        PCatModelVersion ipModelVer = null;
                        // Only PCatModelVersion instances open the dialog, seeded with the owner's
                        // default class version.
                        if (null != (ipModelVer = context.Instance as PCatModelVersion))
                        {
                            IBSTRArray ipModelVersions = null;
                            IPCatClassWrapper ipCls = ipModelVer.Class;
                            if (null != ipCls)
                            {
                                ipClsVer = ipCls.DefaultClassVersion;
                            
                                // Only create wrappers carry a selected model version list. For
                                // other wrappers, the dialog starts with a null selection.
                                if (ipCls as ProductCatalogClassCreateWrapper != null)
                                {
                                    ipModelVersions = (ipCls as ProductCatalogClassCreateWrapper).SelectedModelVersions;
                                }
                            }
                            dlg.SelectedModelVersions = ipModelVersions;
                            dlg.Initialize(ipProdLibrary, ipClsVer);
                            // The dialog result is not checked, so selections are read back
                            // whether the user confirmed or cancelled.
                            dlg.ShowDialog();
                            if (ipCls as ProductCatalogClassCreateWrapper != null)
                            {
                                ipModelVersions = dlg.SelectedModelVersions;
                                (ipCls as ProductCatalogClassCreateWrapper).SelectedModelVersions = ipModelVersions;
                            }
                            if (null != ipCls)
                            {
                                 // If the class entry has no default data model version, the
                                 // grid's current model version is cleared. That also clears the
                                 // owner's DefaultModelVersion.
                                 IPCatClass ipClass = ipCls.Entry as IPCatClass;
                                 if (null != ipClass)
                                 {
                                     if (null == ipClass.DefaultDataModelVersion)
                                     {
                                         ipModelVer.CurrentCKBModelVersion = null;
                                     }
                                 }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHandler.HandleException(this.GetType().Namespace, ex);
                }
                // The base UITypeEditor returns the incoming value, so the grid value itself is
                // unchanged.
                return base.EditValue(context, provider, value);
            }
        }
    }
}
