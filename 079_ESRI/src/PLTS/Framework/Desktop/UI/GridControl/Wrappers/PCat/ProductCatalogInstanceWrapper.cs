/*
 * Wraps a product catalog instance so the property grid can show and edit its type, rotation,
 * spatial reference, parent product and database. Initialize copies values from the instance found
 * through the base class Entry into fields. It also creates view or edit sub-wrappers for the
 * spatial reference and database, depending on whether the instance is editable. Grid edits change
 * only those fields and sub-wrappers. Apply then pushes them back onto the instance and saves the
 * product library, so Initialize must run first for Apply to reach an instance.
 */
using System.Windows.Forms;
using ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.CKB;
using ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PN;

namespace ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat
{
    /// <summary>
    /// Simple wrapper for the ProductCatalogInstance object class
    /// </summary>
    [System.Runtime.InteropServices.Guid("A2BE4D2C-84E3-4c22-A8D3-8EE999452A49")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ProductCatalogInstanceWrapper : Production.PropertyGrid.Wrappers.ProductCatalogEntryWrapper, ESRI.Production.Desktop.IPCatInstanceWrapper, ESRI.Production.Desktop.IPCatEntryWrapper, ESRI.Production.Desktop.IPNExtractionQueryProperties
    {
        /// <summary>
        /// Instance type held between Initialize and Apply; the grid edits this copy, not the
        /// instance.
        /// </summary>
        protected ESRI.Production.Engine.IPCatEntryType m_ipEntryType;
        protected double m_dRotation;
        protected ESRI.Production.Desktop.ICKBSpatialRefWrapper m_ipSpatialReference;
        protected ESRI.Production.Engine.IPCatProduct m_ipParentProduct;
        /// <summary>
        /// The entry cast to IPCatInstance by Initialize; it stays null if the entry is some other
        /// kind, and then Apply writes none of the instance fields.
        /// </summary>
        protected ESRI.Production.Engine.IPCatInstance m_ipInstance;
        protected ESRI.Production.Desktop.ICKBDatabaseWrapper m_ipCkbDatabaseWrapper;
        protected ESRI.Production.Desktop.IPNExtractionQueryCollectionWrapper m_oPNExtractionQueryCollectionWrapper;

        /// <summary>
        /// Creates edit wrappers initialized with null so SpatialReference and Database are never
        /// null before Initialize replaces them with wrappers bound to a real instance.
        /// </summary>
        public ProductCatalogInstanceWrapper()
        {
            try
            {
                this.m_dRotation = 0.0;
                this.m_ipSpatialReference = new ProductSpatialReferenceEditWrapper();
                ((ESRI.Production.Desktop.ICDBWrapper)this.m_ipSpatialReference).Initialize(null);
                this.m_ipCkbDatabaseWrapper = new ProductDatabaseEditWrapper();
                ((ESRI.Production.Desktop.ICDBWrapper)this.m_ipCkbDatabaseWrapper).Initialize(null);
            }
            catch (System.Exception e)
            {
                // Construction failures are reported through the shared handler, not thrown, so
                // the object may still be returned with some fields unset.
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }

        #region Public Virtual Properties

        [System.ComponentModel.TypeConverter(typeof(Production.Framework.PropertyGrid.TypeConverters.ProductCatalogEntryTypeConverter)), System.ComponentModel.ReadOnly(false), ESRI.Production.Desktop.PLTSCategory("CatPCatInstance", 2, typeof(Production.Framework.FrameworkDesktop)), ESRI.Production.Desktop.PLTSDisplayName("DispPCatInstanceType", typeof(Production.Framework.FrameworkDesktop)), ESRI.Production.Desktop.PLTSDescription("DescPCatInstanceType", typeof(Production.Framework.FrameworkDesktop))]
        public virtual ESRI.Production.Engine.IPCatEntryType InstanceType { get { return this.m_ipEntryType; } set { this.m_ipEntryType = value; } }
        [System.ComponentModel.ReadOnly(false), ESRI.Production.Desktop.PLTSCategory("CatPCatInstance", 2, typeof(Production.Framework.FrameworkDesktop)), ESRI.Production.Desktop.PLTSDescription("DescPCatInstanceRot", typeof(Production.Framework.FrameworkDesktop)), ESRI.Production.Desktop.PLTSDisplayName("DispPCatInstanceRot", typeof(Production.Framework.FrameworkDesktop))]
        public virtual double Rotation { get { return this.m_dRotation; } set { this.m_dRotation = value; } }

        [System.ComponentModel.TypeConverter(typeof(Production.Framework.PropertyGrid.TypeConverters.ProductSpatialReferenceConverter)), System.ComponentModel.ReadOnly(false), ESRI.Production.Desktop.PLTSCategory("CatPCatInstance", 2, typeof(Production.Framework.FrameworkDesktop)), ESRI.Production.Desktop.PLTSDescription("DescPCatInstanceSpRef", typeof(Production.Framework.FrameworkDesktop)), ESRI.Production.Desktop.PLTSDisplayName("DispPCatInstanceSpRef", typeof(Production.Framework.FrameworkDesktop))]
        public virtual ESRI.Production.Desktop.ICKBSpatialRefWrapper SpatialReference { get { return this.m_ipSpatialReference; } set { this.m_ipSpatialReference = value; } }

        [System.ComponentModel.TypeConverter(typeof(Production.PropertyGrid.TypeConverters.ProductCatalogEntryConverter)), System.ComponentModel.ReadOnly(false), ESRI.Production.Desktop.PLTSCategory("CatPCatInstance", 2, typeof(Production.Framework.FrameworkDesktop)), ESRI.Production.Desktop.PLTSDescription("DescPCatInstanceParent", typeof(Production.Framework.FrameworkDesktop)), ESRI.Production.Desktop.PLTSDisplayName("DispPCatInstanceParent", typeof(Production.Framework.FrameworkDesktop))]
        public virtual ESRI.Production.Engine.IPCatProduct ParentProduct
        {
            // Setting the parent product also copies its Visible flag into the inherited
            // m_bVisible, so a new parent overrides any visibility set earlier; a null parent
            // leaves the flag as it was.
            get { return m_ipParentProduct; }
            set
            {
                this.m_ipParentProduct = value;
                if (this.m_ipParentProduct != null)
                {
                    this.m_bVisible = this.m_ipParentProduct.Visible;
                }
            }
        }

        [System.ComponentModel.TypeConverter(typeof(Production.Framework.PropertyGrid.TypeConverters.ProductDatabaseWrapperConverter)), System.ComponentModel.ReadOnly(false), ESRI.Production.Desktop.PLTSCategory("CatPCatInstance", 2, typeof(Production.Framework.FrameworkDesktop)), ESRI.Production.Desktop.PLTSDescription("DescPCatInstanceDatabase", typeof(Production.Framework.FrameworkDesktop)), ESRI.Production.Desktop.PLTSDisplayName("DispPCatInstanceDatabase", typeof(Production.Framework.FrameworkDesktop))]
        public virtual ESRI.Production.Desktop.ICKBDatabaseWrapper Database { get { return this.m_ipCkbDatabaseWrapper; } set { this.m_ipCkbDatabaseWrapper = value; } }

        [System.ComponentModel.ReadOnly(false), ESRI.Production.Desktop.PLTSDescription("DescPCatInstanceName", typeof(Production.Framework.FrameworkDesktop))]
        public override string Name
        {
            get { return base.Name; } 
            set 
            { 
                // Names up to 100 characters are accepted; for example, a 101-character name is
                // dropped, base.Name keeps its old value, and a stop message box is shown instead.
                if(value.Length <= 100)
                    base.Name = value;
                else
                {
                    // The message box is owned by the ArcGIS application window, taken from the
                    // hWnd of the extension manager cast to IApplication, so it appears in front
                    // of the main application.
                    int parent = ((ESRI.ArcGIS.Framework.IApplication)ESRI.Production.Engine.DotNetArcApplicationProperties.ExtensionManager).hWnd;
                    System.Windows.Forms.MessageBox.Show(new System.Windows.Forms.Win32Window(parent), Production.Framework.FrameworkDesktop.NameLengthRestrictedContent,
                        Production.Framework.FrameworkDesktop.NameLengthRestrictedCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }
        [System.ComponentModel.ReadOnly(false), ESRI.Production.Desktop.PLTSDescription("DescPCatInstanceAlias", typeof(Production.Framework.FrameworkDesktop))]
        public override string Alias { get { return base.Alias; } set { base.Alias = value; } }
        [System.ComponentModel.ReadOnly(false), ESRI.Production.Desktop.PLTSDescription("DescPCatInstanceDesc", typeof(Production.Framework.FrameworkDesktop))]
        public override string Description { get { return base.Description; } set { base.Description = value; } }
        [System.ComponentModel.ReadOnly(false), ESRI.Production.Desktop.PLTSDescription("DescPCatInstanceVisible", typeof(Production.Framework.FrameworkDesktop))]
        public override bool Visible { get { return base.Visible; } set { base.Visible = value; } }

        public override ESRI.Production.Engine.IProductLibrary ProductLibrary 
        {
            get { return base.ProductLibrary; }
            set 
            {
                // The library is handed on to the spatial reference wrapper only after the base
                // setter has stored it, and only when the stored value is not null.
                base.ProductLibrary = value;
                if (this.m_ipProductLibrary != null)
                    m_ipSpatialReference.ProductLibrary = m_ipProductLibrary;
            }
        }

        #endregion

        #region Public Virtual Functions

        public override void Apply()
        {
            try
            {
                // The base entry is applied first. Then the database wrapper's own Apply runs,
                // before CKBDatabase is read below, so the value copied onto the instance reflects
                // the wrapper's committed state.
                base.Apply();
                if (this.m_ipCkbDatabaseWrapper != null)
                    ((ESRI.Production.Desktop.ICDBWrapper)this.m_ipCkbDatabaseWrapper).Apply();
                if (this.m_ipInstance != null)
                {
                    m_ipInstance.Rotation = this.m_dRotation;
                    m_ipInstance.InstanceType = this.m_ipEntryType;
                    m_ipInstance.SpatialReference = this.m_ipSpatialReference.CKBSpatialReference;
                    m_ipInstance.Database = this.m_ipCkbDatabaseWrapper.CKBDatabase;
                    // The library is saved only when an instance exists. An exception at any step
                    // is caught below, so steps already done stay applied and later ones are
                    // skipped.
                    this.m_ipProductLibrary.Save(null, null);
                }
            }
            catch (System.Exception e)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }

        public override void Initialize(object pUnknown)
        {
            try
            {
                // The base Initialize sets up Entry, which the rest of this method reads from.
                base.Initialize(pUnknown);
                if (this.Entry != null)
                {
                    this.m_ipInstance = this.Entry as ESRI.Production.Engine.IPCatInstance;
                    if (this.m_ipInstance != null)
                    {
                        this.m_dRotation = m_ipInstance.Rotation;
                        this.m_ipEntryType = m_ipInstance.InstanceType;
                        this.m_ipParentProduct = m_ipInstance.ParentProduct;
                        // Non-editable instances get view wrappers and editable ones get edit
                        // wrappers. This replaces the wrappers made in the constructor, so any
                        // reference held to the old ones no longer reflects this object.
                        if (!ESRI.Production.Desktop.PNTreeNodeUtils.IsEditable(this.m_ipInstance))
                        {
                            this.m_ipSpatialReference = new CKB.ProductSpatialReferenceViewWrapper();
                            this.m_ipCkbDatabaseWrapper = new CKB.ProductDatabaseViewWrapper();
                        }
                        else
                        {
                            this.m_ipSpatialReference = new ProductSpatialReferenceEditWrapper();
                            this.m_ipCkbDatabaseWrapper = new ProductDatabaseEditWrapper();
                        }
                        ESRI.Production.Engine.IPCatSolution parentSolution = m_ipInstance.ParentProduct.ParentSeries.ParentClass.ParentSolution;
                        if (parentSolution.UsesNetworkStorage)
                        {
                            // With network storage, the database wrapper gets the solution's file
                            // storage path before it is initialized with the instance's database.
                            this.m_ipCkbDatabaseWrapper.FilePath = parentSolution.FileStoragePath;
                        }
                  
                        ((ESRI.Production.Desktop.ICDBWrapper)this.m_ipSpatialReference).Initialize(this.m_ipInstance.SpatialReference);
                        // The product library is passed to the new spatial reference wrapper here
                        // as well, because the ProductLibrary setter only reaches the wrapper that
                        // existed when it ran.
                        if (this.m_ipProductLibrary != null)
                            this.m_ipSpatialReference.ProductLibrary = this.m_ipProductLibrary;
                        ((ESRI.Production.Desktop.ICDBWrapper)this.m_ipCkbDatabaseWrapper).Initialize(this.m_ipInstance.Database);
                    }
                }
            }
            catch (System.Exception e)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }
        #endregion

        #region IPNExtractionQueryProperties Members

        /// <summary>
        /// Hidden from the property grid; the collection is only stored and returned here and is
        /// not used by Apply or Initialize.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ESRI.Production.Desktop.IPNExtractionQueryCollectionWrapper ExtractionQueryCollection
        {
            get
            {
                return m_oPNExtractionQueryCollectionWrapper;
            }
            set
            {
                m_oPNExtractionQueryCollectionWrapper = value;
            }
        }
        #endregion
    }
}
