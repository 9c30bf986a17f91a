/*
 * Presents an area-of-interest catalog entry as editable property-grid fields. Initialize lets the
 * base class load the entry, then copies its AOI values into local fields; the grid reads and
 * edits those fields; Apply lets the base class write its part back, then copies the fields onto
 * the entry. Edits stay in the wrapper until Apply is called. The shape and the extraction query
 * collection are only held here and are never copied to or from the entry. Errors in Initialize
 * and Apply go to ExceptionHandler with this type's namespace and are not rethrown.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using ESRI.Production;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.Framework;
using ESRI.Production.Framework.PropertyGrid.TypeConverters;
using ESRI.Production.PropertyGrid;
using ESRI.Production.PropertyGrid.TypeConverters;
using ESRI.Production.PropertyGrid.Wrappers;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geometry;

namespace ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat
{
    /// <summary>
    /// Fixed COM identity with no generated class interface, so COM callers reach this object only
    /// through the interfaces it implements.
    /// </summary>
    [Guid("F364DF72-0B75-4c76-8828-CDB61B415B70"), ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ProductCatalogAOIWrapper : ProductCatalogEntryWrapper, IPNAOIWrapper, IPCatAOIWrapper2, IPCatAOIWrapper, IPCatEntryWrapper, IPNExtractionQueryProperties
    {
        #region Private Members

        /// <summary>
        /// Local copies of the entry's AOI values; the grid edits these, and the entry changes only
        /// when Apply runs.
        /// </summary>
        protected bool m_bVerified;
        protected bool m_bUseData;
        protected double m_dMapScale;
        protected double m_dReferenceScale;
        protected double m_dCompilationScale;
        protected IPCatInstance m_ipParentInstance;
        protected IPCatEntryType m_ipEntryType;
        protected IPCatAOI m_ipAOI;
        /// <summary>
        /// Only the Shape property reads or writes this field.
        /// </summary>
        private IGeometry m_ipShape;
        protected IPNExtractionQueryCollectionWrapper m_oPNExtractionQueryCollectionWrapper;

        #endregion

        #region Constructor(s)

        /// <summary>
        /// The scales start at zero and stay zero if Initialize finds no AOI entry.
        /// </summary>
        public ProductCatalogAOIWrapper()
            : base()
        {
            m_dMapScale = 0;
            m_dReferenceScale = 0;
            m_dCompilationScale = 0;
        }

        #endregion

        #region IPNAOIWrapper Implementation
        /// <summary>
        /// Hidden from the grid, so only code sets the shape.
        /// </summary>
        [Browsable(false)]
        public IGeometry Shape
        {
            get
            {
                return m_ipShape;
            }
            set
            {
                m_ipShape = value;
            }
        }
        #endregion

        #region IPCatAOIWrapper2 Implementation
        /// <summary>
        /// Every AOI-specific property shares the "CatPCatAOI" category and takes its display text
        /// and description keys from FrameworkDesktop.
        /// </summary>
        [ReadOnly(false), PLTSCategory("CatPCatAOI", 2, typeof(FrameworkDesktop)),
        PLTSDisplayName("DispPCatAOIVerified", typeof(FrameworkDesktop)),
        PLTSDescription("DescPCatAOIVerified", typeof(FrameworkDesktop))]
        public virtual bool Verified
        {
            get { return m_bVerified; }
            set { m_bVerified = value; }
        }

        [ReadOnly(false), PLTSCategory("CatPCatAOI", 2, typeof(FrameworkDesktop)),
        PLTSDisplayName("DispPCatAOIUseData", typeof(FrameworkDesktop)),
        PLTSDescription("DescPCatAOIUseData", typeof(FrameworkDesktop))]
        public virtual bool UseData
        {
            get { return m_bUseData; }
            set { m_bUseData = value; }
        }

        [ReadOnly(false), PLTSCategory("CatPCatAOI", 2, typeof(FrameworkDesktop)),
        PLTSDisplayName("DispPCatAOIMapScale", typeof(FrameworkDesktop)),
        PLTSDescription("DescPCatAOIMapScale", typeof(FrameworkDesktop))]
        public virtual double MapScale
        {
            get { return m_dMapScale; }
            set { m_dMapScale = value; }
        }

        [ReadOnly(false), PLTSCategory("CatPCatAOI", 2, typeof(FrameworkDesktop)),
        PLTSDisplayName("DispPCatAOIRefScale", typeof(FrameworkDesktop)),
        PLTSDescription("DescPCatAOIRefScale", typeof(FrameworkDesktop))]
        public virtual double ReferenceScale
        {
            get { return m_dReferenceScale; }
            set { m_dReferenceScale = value; }
        }

        /// <summary>
        /// The converter decides how the parent instance is shown and converted in the grid.
        /// </summary>
        [ReadOnly(false), PLTSCategory("CatPCatAOI", 2, typeof(FrameworkDesktop)),
        PLTSDisplayName("DispPCatAOIParent", typeof(FrameworkDesktop)),
        PLTSDescription("DescPCatAOIParent", typeof(FrameworkDesktop)),
        TypeConverter(typeof(ProductCatalogEntryConverter))]
        public virtual IPCatInstance ParentInstance
        {
            get { return m_ipParentInstance; }
            set { m_ipParentInstance = value; }
        }

        /// <summary>
        /// Set from and written back to the entry's AOIType, with its grid text handled by
        /// ProductCatalogEntryTypeConverter.
        /// </summary>
        [ReadOnly(false), PLTSCategory("CatPCatAOI", 2, typeof(FrameworkDesktop)),
        PLTSDisplayName("DispPCatAOIType", typeof(FrameworkDesktop)),
        PLTSDescription("DescPCatAOIType", typeof(FrameworkDesktop)),
        TypeConverter(typeof(ProductCatalogEntryTypeConverter))]
        public virtual IPCatEntryType AOIType
        {
            get { return m_ipEntryType; }
            set { m_ipEntryType = value; }
        }

        [ReadOnly(false), PLTSCategory("CatPCatAOI", 2, typeof(FrameworkDesktop)),
        PLTSDisplayName("DispPCatAOICompScale", typeof(FrameworkDesktop)),
        PLTSDescription("DescPCatAOICompScale", typeof(FrameworkDesktop))]
        public virtual double CompilationScale
        {
            get { return m_dCompilationScale; }
            set { m_dCompilationScale = value; }
        }

        /// <summary>
        /// Overridden to cap the name length and to give AOI-specific grid text.
        /// </summary>
        [ReadOnly(false),
        PLTSDescription("DescPCatAOIName", typeof(FrameworkDesktop))]
        public override string Name
        {
            get { return base.Name; }
            set
            {
                // Names of up to 100 characters are passed to the base class; a 101-character name
                // is refused and the name keeps its old value. The value must not be null, because
                // its Length is read first.
                if (value.Length <= 100)
                {
                    base.Name = value;
                }
                else
                {
                    // The application's window handle owns the error box, so the box opens over
                    // the application window.
                    int appHwnd = (DotNetArcApplicationProperties.ExtensionManager as IApplication).hWnd;

                    System.Windows.Forms.MessageBox.Show(new System.Windows.Forms.Win32Window(appHwnd),
                        FrameworkDesktop.NameLengthRestrictedContent, FrameworkDesktop.NameLengthRestrictedCaption,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Overridden only to attach the AOI description text; the value is held by the base class.
        /// </summary>
        [ReadOnly(false),
        PLTSDescription("DescPCatAOIAlias", typeof(FrameworkDesktop))]
        public override string Alias
        {
            get { return base.Alias; }
            set { base.Alias = value; }
        }

        [ReadOnly(false),
        PLTSDescription("DescPCatAOIDesc", typeof(FrameworkDesktop))]
        public override string Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        /// <summary>
        /// Overridden only for the AOI description text; visibility itself is handled by the base
        /// class.
        /// </summary>
        [ReadOnly(false),
        PLTSDescription("DescPCatAOIVisible", typeof(FrameworkDesktop))]
        public override bool Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        /// <summary>
        /// The base class applies its own fields first; the AOI fields are written only when
        /// Initialize found an AOI entry.
        /// </summary>
        public override void Apply()
        {
            try
            {
                base.Apply();

                // Null when the entry was not an AOI, in which case only the base values are
                // written.
                if (m_ipAOI != null)
                {
                    m_ipAOI.Verified = m_bVerified;
                    m_ipAOI.UseData = m_bUseData;
                    m_ipAOI.MapScale = m_dMapScale;
                    m_ipAOI.ReferenceScale = m_dReferenceScale;
                    m_ipAOI.CompilationScale = m_dCompilationScale;
                    // The parent instance and AOI type chosen in the grid are saved as the
                    // reference fields of the catalog entry.
                    m_ipAOI.ParentInstance = m_ipParentInstance;
                    m_ipAOI.AOIType = m_ipEntryType;
                }
            }
            catch (Exception ex)
            {
                // Because the error is handled here and not rethrown, any values written before
                // the failure stay on the entry.
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// The base class must run first, since the AOI values are read from the entry it loads.
        /// </summary>
        public override void Initialize(object pUnknown)
        {
            try
            {
                base.Initialize(pUnknown);
                if (Entry != null)
                {
                    // A failed cast leaves m_ipAOI null, so the fields keep their defaults and
                    // Apply later skips the AOI values.
                    m_ipAOI = m_ipPCatEntry as IPCatAOI;
                    if (m_ipAOI != null)
                    {
                        m_bVerified = m_ipAOI.Verified;
                        m_bUseData = m_ipAOI.UseData;
                        m_dMapScale = m_ipAOI.MapScale;
                        m_dReferenceScale = m_ipAOI.ReferenceScale;
                        m_dCompilationScale = m_ipAOI.CompilationScale;
                        m_ipParentInstance = m_ipAOI.ParentInstance;
                        m_ipEntryType = m_ipAOI.AOIType;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
        #endregion

        #region IPNExtractionQueryProperties Implementation

        /// <summary>
        /// Hidden from the grid; this wrapper never fills it itself, so it stays null until a
        /// caller sets it.
        /// </summary>
        [Browsable(false)]
        public IPNExtractionQueryCollectionWrapper ExtractionQueryCollection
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
