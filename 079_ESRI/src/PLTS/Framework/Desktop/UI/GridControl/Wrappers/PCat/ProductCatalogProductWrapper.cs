namespace ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using ESRI.ArcGIS.Framework;
    using ESRI.Production.Desktop;
    using ESRI.Production.Engine;
    using ESRI.Production.Framework;
    using ESRI.Production.Framework.PropertyGrid.TypeConverters;
    using ESRI.Production.PropertyGrid.Wrappers;
    using ESRI.Production.PropertyGrid.TypeConverters;

    [ClassInterface(ClassInterfaceType.None), ComVisible(true), Guid("1064D026-BBB0-49c8-8217-B83952E15F94")]
    public class ProductCatalogProductWrapper : ProductCatalogEntryWrapper, IPCatProductWrapper, IPCatEntryWrapper, IPNExtractionQueryProperties
    {
        /// <summary>
        /// Buffered product values start as empty strings and reach the product only in Apply.
        /// </summary>
        protected string m_strBarcode;
        protected string m_strReferenceCode;
        protected string m_strProductCode;
        /// <summary>
        /// Passed to the file edit wrappers when they are built. Initialize does not consult it.
        /// </summary>
        protected bool m_blnReadOnly;
        /// <summary>
        /// Both file wrappers are created as edit wrappers by the constructors. Initialize may
        /// replace them with view wrappers.
        /// </summary>
        protected ICKBFileWrapper m_ipMXD;
        protected ICKBFileWrapper m_ipXML;
        protected IPCatEntryType m_ipEntryType;
        protected IPCatSeries m_ipParentSeries;
        protected IPCatProduct m_ipProduct;
        /// <summary>
        /// Only stored and returned through ExtractionQueryCollection. Neither Initialize nor Apply
        /// touches it.
        /// </summary>
        protected IPNExtractionQueryCollectionWrapper m_oPNExtractionQueryCollectionWrapper;

        /// <summary>
        /// Each file wrapper is initialized with null, so it starts with no file until Initialize
        /// supplies the product's own file.
        /// </summary>
        public ProductCatalogProductWrapper()
        {
            this.m_blnReadOnly = false;
            this.m_strBarcode = "";
            this.m_strProductCode = "";
            this.m_strReferenceCode = "";
            this.m_ipMXD = new ProductionFileEditWrapper(this.m_blnReadOnly);
            this.m_ipMXD.Filter = FrameworkDesktop.MxDFileFilter;
            (this.m_ipMXD as ICDBWrapper).Initialize(null);
            this.m_ipXML = new ProductionFileEditWrapper(this.m_blnReadOnly);
            this.m_ipXML.Filter = FrameworkDesktop.XMLDocumentFilter;
            (this.m_ipXML as ICDBWrapper).Initialize(null);
        }

        /// <summary>
        /// Same setup as the default constructor, but the read-only flag comes from the caller and
        /// any failure is reported instead of thrown.
        /// </summary>
        public ProductCatalogProductWrapper(bool blnReadOnly)
        {
            try
            {
                this.m_strBarcode = "";
                this.m_strProductCode = "";
                this.m_strReferenceCode = "";
                this.m_blnReadOnly = blnReadOnly;
                this.m_ipMXD = new ProductionFileEditWrapper(blnReadOnly);
                this.m_ipMXD.Filter = FrameworkDesktop.MxDFileFilter;
                (this.m_ipMXD as ICDBWrapper).Initialize(null);
                this.m_ipXML = new ProductionFileEditWrapper(blnReadOnly);
                this.m_ipXML.Filter = FrameworkDesktop.XMLDocumentFilter;
                (this.m_ipXML as ICDBWrapper).Initialize(null);
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        /// <summary>
        /// The order matters. The file wrappers apply their own edits before their CKBFile values
        /// are copied onto the product.
        /// </summary>
        public override void Apply()
        {
            try
            {
                base.Apply();
                if (this.m_ipMXD != null)
                {
                    (this.m_ipMXD as ICDBWrapper).Apply();
                }
                if (this.m_ipXML != null)
                {
                    (this.m_ipXML as ICDBWrapper).Apply();
                }
                // If Initialize found no product, the edits stay buffered and nothing is written.
                if (this.m_ipProduct != null)
                {
                    this.m_ipProduct.Barcode = this.m_strBarcode;
                    this.m_ipProduct.ProductCode = this.m_strProductCode;
                    this.m_ipProduct.ProductType = this.m_ipEntryType;
                    this.m_ipProduct.ReferenceCode = this.m_strReferenceCode;
                    // References are compared, so the product's file is reassigned only when the
                    // wrapper now holds a different file object.
                    if (this.m_ipProduct.MXD != this.m_ipMXD.CKBFile)
                    {
                        this.m_ipProduct.MXD = this.m_ipMXD.CKBFile;
                    }
                    if (this.m_ipProduct.XML != this.m_ipXML.CKBFile)
                    {
                        this.m_ipProduct.XML = this.m_ipXML.CKBFile;
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        /// <summary>
        /// The base call runs first. The inherited library and entry fields read afterwards are
        /// only used when non-null.
        /// </summary>
        public override void Initialize(object pUnknown)
        {
            try
            {
                base.Initialize(pUnknown);
                if (this.m_ipProductLibrary != null)
                {
                    this.m_ipMXD.ProductLibrary = this.m_ipProductLibrary;
                    this.m_ipXML.ProductLibrary = this.m_ipProductLibrary;
                }
                if (base.Entry != null)
                {
                    // An entry that is not an IPCatProduct leaves m_ipProduct null, and the rest
                    // of the setup is skipped.
                    this.m_ipProduct = this.m_ipPCatEntry as IPCatProduct;
                    if (this.m_ipProduct != null)
                    {
                        this.m_strBarcode = this.m_ipProduct.Barcode;
                        this.m_strProductCode = this.m_ipProduct.ProductCode;
                        this.m_strReferenceCode = this.m_ipProduct.ReferenceCode;
                        this.m_ipEntryType = this.m_ipProduct.ProductType;
                        // A non-editable product gets view-only wrappers, which discards the edit
                        // wrappers built by the constructor.
                        if (!PNTreeNodeUtils.IsEditable(this.m_ipProduct))
                        {
                            this.m_ipMXD = new ProductionFileViewWrapper();
                            this.m_ipMXD.Filter = FrameworkDesktop.MxDFileFilter;
                            this.m_ipXML = new ProductionFileViewWrapper();
                            this.m_ipXML.Filter = FrameworkDesktop.XMLDocumentFilter;
                        }
                        // The chain product to series to class to solution assumes every parent is
                        // present.
                        IPCatSolution parentSolution = this.m_ipProduct.ParentSeries.ParentClass.ParentSolution;
                        if (parentSolution.UsesNetworkStorage)
                        {
                            // The storage path is set before the wrappers are initialized with the
                            // product's files.
                            this.m_ipMXD.FilePath = parentSolution.FileStoragePath;
                            this.m_ipXML.FilePath = parentSolution.FileStoragePath;
                        }
                        (this.m_ipMXD as ICDBWrapper).Initialize(this.m_ipProduct.MXD);
                        (this.m_ipXML as ICDBWrapper).Initialize(this.m_ipProduct.XML);
                        // The library is repeated because the wrappers may be the new view
                        // wrappers created above.
                        if (this.m_ipProductLibrary != null)
                        {
                            this.m_ipMXD.ProductLibrary = this.m_ipProductLibrary;
                            this.m_ipXML.ProductLibrary = this.m_ipProductLibrary;
                        }
                        this.m_ipParentSeries = this.m_ipProduct.ParentSeries;
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        [PLTSDescription("DescPCatProductName", typeof(FrameworkDesktop)), ReadOnly(false)]
        public override string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                // Names up to 100 characters are accepted. For example, a 100-character name is
                // stored, while a 101-character name shows an error and leaves the name unchanged.
                if (value.Length <= 100)
                {
                    base.Name = value;
                    // The stored name is read back and passed by reference to FixFileName, which
                    // may rewrite it in place. The result plus ".mxd" becomes the MXD file name.
                    // For example, "Sheet1" gives "Sheet1.mxd" if it is left unchanged.
                    string strNew = base.Name;
                    (CDBDesktopUtilities.GetProductLibrary().FindComponentByName("PCatEnvironment") as IPCatUtils).FixFileName(ref strNew);
                    this.MXD.Name = strNew + ".mxd";
                }
                else
                {
                    // The message box is owned by the application's main window.
                    int hWndOwner = (DotNetArcApplicationProperties.ExtensionManager as IApplication).hWnd;
                    MessageBox.Show(new Win32Window(hWndOwner), FrameworkDesktop.NameLengthRestrictedContent, FrameworkDesktop.NameLengthRestrictedCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        [ReadOnly(false), PLTSDescription("DescPCatProductAlias", typeof(FrameworkDesktop))]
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

        [ReadOnly(false), PLTSDescription("DescPCatProductDesc", typeof(FrameworkDesktop))]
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

        [ReadOnly(false), PLTSDescription("DescPCatProductVisible", typeof(FrameworkDesktop))]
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

        /// <summary>
        /// Like the other product properties below, this setter edits only the buffered field. The
        /// product sees the change only when Apply runs.
        /// </summary>
        [PLTSDisplayName("DispPCatProductBarCode", typeof(FrameworkDesktop)), ReadOnly(false), PLTSDescription("DescPCatProductBarCode", typeof(FrameworkDesktop)), PLTSCategory("CatPCatProduct", 2, typeof(FrameworkDesktop))]
        public virtual string Barcode
        {
            get
            {
                return this.m_strBarcode;
            }
            set
            {
                this.m_strBarcode = value;
            }
        }

        [PLTSDisplayName("DispPCatProductCode", typeof(FrameworkDesktop)), PLTSDescription("DescPCatProductCode", typeof(FrameworkDesktop)), PLTSCategory("CatPCatProduct", 2, typeof(FrameworkDesktop)), ReadOnly(false)]
        public virtual string ProductCode
        {
            get
            {
                return this.m_strProductCode;
            }
            set
            {
                this.m_strProductCode = value;
            }
        }

        /// <summary>
        /// The type converter lets the grid present the entry type as a selectable value.
        /// </summary>
        [PLTSDisplayName("DispPCatProductType", typeof(FrameworkDesktop)), PLTSCategory("CatPCatProduct", 2, typeof(FrameworkDesktop)), TypeConverter(typeof(ProductCatalogEntryTypeConverter)), ReadOnly(false), PLTSDescription("DescPCatProductType", typeof(FrameworkDesktop))]
        public virtual IPCatEntryType ProductType
        {
            get
            {
                return this.m_ipEntryType;
            }
            set
            {
                this.m_ipEntryType = value;
            }
        }

        [PLTSDisplayName("DispPCatProductParent", typeof(FrameworkDesktop)), TypeConverter(typeof(ProductCatalogEntryConverter)), ReadOnly(false), PLTSDescription("DescPCatProductParent", typeof(FrameworkDesktop)), PLTSCategory("CatPCatProduct", 2, typeof(FrameworkDesktop))]
        public virtual IPCatSeries ParentSeries
        {
            get
            {
                return this.m_ipParentSeries;
            }
            set
            {
                this.m_ipParentSeries = value;
            }
        }

        [PLTSCategory("CatPCatProduct", 2, typeof(FrameworkDesktop)), PLTSDisplayName("DispPCatProductRefCode", typeof(FrameworkDesktop)), ReadOnly(false), PLTSDescription("DescPCatProductRefCode", typeof(FrameworkDesktop))]
        public virtual string ReferenceCode
        {
            get
            {
                return this.m_strReferenceCode;
            }
            set
            {
                this.m_strReferenceCode = value;
            }
        }

        /// <summary>
        /// Replacing the wrapper means Apply will take the MXD file from the new wrapper.
        /// </summary>
        [ReadOnly(false), PLTSCategory("CatPCatProduct", 2, typeof(FrameworkDesktop)), PLTSDisplayName("DispPCatProductMxD", typeof(FrameworkDesktop)), TypeConverter(typeof(ProductionFileWrapperConverter)), PLTSDescription("DescPCatProductMxD", typeof(FrameworkDesktop))]
        public virtual ICKBFileWrapper MXD
        {
            get
            {
                return this.m_ipMXD;
            }
            set
            {
                this.m_ipMXD = value;
            }
        }

        [PLTSDisplayName("DispPCatProductXml", typeof(FrameworkDesktop)), ReadOnly(false), PLTSCategory("CatPCatProduct", 2, typeof(FrameworkDesktop)), TypeConverter(typeof(ProductionFileWrapperConverter)), PLTSDescription("DescPCatProductXml", typeof(FrameworkDesktop))]
        public virtual ICKBFileWrapper XML
        {
            get
            {
                return this.m_ipXML;
            }
            set
            {
                this.m_ipXML = value;
            }
        }

        /// <summary>
        /// Hidden from the property grid, so it is set only through code.
        /// </summary>
        [Browsable(false)]
        public IPNExtractionQueryCollectionWrapper ExtractionQueryCollection
        {
            get
            {
                return this.m_oPNExtractionQueryCollectionWrapper;
            }
            set
            {
                this.m_oPNExtractionQueryCollectionWrapper = value;
            }
        }

        /// <summary>
        /// After the base stores the library, it is pushed to both file wrappers. The MXD wrapper's
        /// presence is the guard for both.
        /// </summary>
        public override IProductLibrary ProductLibrary
        {
            get
            {
                return base.ProductLibrary;
            }
            set
            {
                try
                {
                    base.ProductLibrary = value;
                    if ((this.m_ipProductLibrary != null) && (this.m_ipMXD != null))
                    {
                        this.m_ipMXD.ProductLibrary = this.m_ipProductLibrary;
                        this.m_ipXML.ProductLibrary = this.m_ipProductLibrary;
                    }
                }
                catch (Exception exception)
                {
                    ExceptionHandler.HandleException(base.GetType().Namespace, exception);
                }
            }
        }
    }
}
