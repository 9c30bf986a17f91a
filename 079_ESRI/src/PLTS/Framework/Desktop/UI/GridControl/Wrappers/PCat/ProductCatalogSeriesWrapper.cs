/*
 * Wraps a product catalog series for the property grid, buffering its entry type, parent class and
 * template MXD file wrapper. Initialize reads these from the underlying IPCatSeries. It uses a
 * view-only file wrapper when the series is not editable, sets the solution's network storage path
 * when one is used, and passes the product library to the wrapper. Property setters only change
 * the buffer. Apply runs the base and file-wrapper Apply, then writes the series type and any
 * changed template file back. Renaming the series also renames the template MXD file.
 */
namespace ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat
{
    using ESRI.ArcGIS.Framework;
    using ESRI.Production.Desktop;
    using ESRI.Production.Engine;
    using ESRI.Production.Framework;
    using ESRI.Production.Framework.PropertyGrid.TypeConverters;
    using ESRI.Production.PropertyGrid.Wrappers;
    using ESRI.Production.PropertyGrid.TypeConverters;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [Guid("9FEDDDA4-1AF3-4b4b-9AD6-9024436109A6"), ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class ProductCatalogSeriesWrapper : ProductCatalogEntryWrapper, IPCatSeriesWrapper, IPCatEntryWrapper
    {
        /// <summary>
        /// Created as an edit wrapper in the constructor. It is replaced by a view wrapper in
        /// Initialize for series that are not editable.
        /// </summary>
        protected ICKBFileWrapper m_ipTemplateMxd;
        protected IPCatEntryType m_ipEntryType;
        protected IPCatClass m_ipParentClass;
        /// <summary>
        /// Stays null when the wrapped entry is not a series, which turns off the write-back in
        /// Apply.
        /// </summary>
        protected IPCatSeries m_ipSeries;

        /// <summary>
        /// The wrapper is initialized with null, so it holds no file until Initialize passes the
        /// series template.
        /// </summary>
        public ProductCatalogSeriesWrapper()
        {
            try
            {
                this.m_ipTemplateMxd = new ProductionFileEditWrapper(false);
                this.m_ipTemplateMxd.Filter = FrameworkDesktop.MxDFileFilter;
                (this.m_ipTemplateMxd as ICDBWrapper).Initialize(null);
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        /// <summary>
        /// The file wrapper applies its own edits first, so its CKBFile reflects them before the
        /// comparison below.
        /// </summary>
        public override void Apply()
        {
            try
            {
                base.Apply();
                if (this.m_ipTemplateMxd != null)
                {
                    (this.m_ipTemplateMxd as ICDBWrapper).Apply();
                }
                if (this.m_ipSeries != null)
                {
                    // Reference comparison means the template is reassigned only when the wrapper
                    // now holds a different file object.
                    if (this.m_ipSeries.TemplateMXD != this.m_ipTemplateMxd.CKBFile)
                    {
                        this.m_ipSeries.TemplateMXD = this.m_ipTemplateMxd.CKBFile;
                    }
                    // The series type is written unconditionally, even when it did not change.
                    this.m_ipSeries.SeriesType = this.m_ipEntryType;
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        /// <summary>
        /// The base call runs first. The entry and library fields read afterwards are inherited
        /// members.
        /// </summary>
        public override void Initialize(object pUnknown)
        {
            try
            {
                base.Initialize(pUnknown);
                if (this.m_ipPCatEntry != null)
                {
                    this.m_ipSeries = this.m_ipPCatEntry as IPCatSeries;
                    if (this.m_ipSeries != null)
                    {
                        // A non-editable series gets a view-only wrapper, which discards the edit
                        // wrapper from the constructor.
                        if (!PNTreeNodeUtils.IsEditable(this.m_ipSeries))
                        {
                            this.m_ipTemplateMxd = new ProductionFileViewWrapper();
                            this.m_ipTemplateMxd.Filter = FrameworkDesktop.MxDFileFilter;
                        }
                        // The path to the solution assumes the series has a parent class with a
                        // parent solution.
                        IPCatSolution parentSolution = this.m_ipSeries.ParentClass.ParentSolution;
                        if (parentSolution.UsesNetworkStorage)
                        {
                            // The storage path is set before the wrapper is initialized with the
                            // template file.
                            this.m_ipTemplateMxd.FilePath = parentSolution.FileStoragePath;
                        }
                        this.m_ipEntryType = this.m_ipSeries.SeriesType;
                        this.m_ipParentClass = this.m_ipSeries.ParentClass;
                        (this.m_ipTemplateMxd as ICDBWrapper).Initialize(this.m_ipSeries.TemplateMXD);
                        // The library is assigned after the wrapper may have been replaced, so the
                        // current wrapper receives it.
                        if (this.m_ipProductLibrary != null)
                        {
                            this.m_ipTemplateMxd.ProductLibrary = this.m_ipProductLibrary;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        [PLTSDisplayName("DispPCatSeriesType", typeof(FrameworkDesktop)), PLTSDescription("DescPCatSeriesType", typeof(FrameworkDesktop)), ReadOnly(false), TypeConverter(typeof(ProductCatalogEntryTypeConverter)), PLTSCategory("CatPCatSeries", 2, typeof(FrameworkDesktop))]
        public virtual IPCatEntryType SeriesType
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

        [ReadOnly(false), PLTSDescription("DescPCatSeriesParent", typeof(FrameworkDesktop)), PLTSCategory("CatPCatSeries", 2, typeof(FrameworkDesktop)), PLTSDisplayName("DispPCatSeriesParent", typeof(FrameworkDesktop)), TypeConverter(typeof(ProductCatalogEntryConverter))]
        public virtual IPCatClass ParentClass
        {
            get
            {
                return this.m_ipParentClass;
            }
            set
            {
                this.m_ipParentClass = value;
            }
        }

        [ReadOnly(false), PLTSCategory("CatPCatSeries", 2, typeof(FrameworkDesktop)), TypeConverter(typeof(ProductionFileWrapperConverter)), PLTSDescription("DescPCatSeriesTemplMxd", typeof(FrameworkDesktop)), PLTSDisplayName("DispPCatSeriesTemplMxd", typeof(FrameworkDesktop))]
        public virtual ICKBFileWrapper TemplateMXD
        {
            get
            {
                return this.m_ipTemplateMxd;
            }
            set
            {
                this.m_ipTemplateMxd = value;
            }
        }

        [ReadOnly(false), PLTSDescription("DescPCatSeriesName", typeof(FrameworkDesktop))]
        public override string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                // Names up to 100 characters are accepted. Longer ones show an error and keep the
                // old name. The accepted name, after FixFileName may rewrite it in place, is given
                // ".mxd" as the template file name.
                if (value.Length <= 100)
                {
                    base.Name = value;
                    string strNew = base.Name;
                    (CDBDesktopUtilities.GetProductLibrary().FindComponentByName("PCatEnvironment") as IPCatUtils).FixFileName(ref strNew);
                    this.TemplateMXD.Name = strNew + ".mxd";
                }
                else
                {
                    int hWndOwner = (DotNetArcApplicationProperties.ExtensionManager as IApplication).hWnd;
                    MessageBox.Show(new Win32Window(hWndOwner), FrameworkDesktop.NameLengthRestrictedContent, FrameworkDesktop.NameLengthRestrictedCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        [ReadOnly(false), PLTSDescription("DescPCatSeriesAlias", typeof(FrameworkDesktop))]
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

        [ReadOnly(false), PLTSDescription("DescPCatSeriesDesc", typeof(FrameworkDesktop))]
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

        [ReadOnly(false), PLTSDescription("DescPCatSeriesVisible", typeof(FrameworkDesktop))]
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
                try
                {
                    base.ProductLibrary = value;
                    // The library is forwarded to the template wrapper only when both are present.
                    if ((this.m_ipProductLibrary != null) && (this.m_ipTemplateMxd != null))
                    {
                        this.m_ipTemplateMxd.ProductLibrary = this.m_ipProductLibrary;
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
