/*
 * Holds an editable copy of a product catalog class version for a property grid. Initialize copies
 * the comment, the version numbers and the date text from the catalog object into fields. The
 * properties edit those fields, and Apply writes them back, so nothing reaches the catalog until
 * Apply runs. The four numbers live both in separate fields and in the version-data value, and
 * each setter updates both so they stay in step. The date is kept both as text and as a DateTime,
 * and the text is what Apply stores.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;

namespace ESRI.Production.PropertyGrid.Wrappers
{
    [System.Runtime.InteropServices.GuidAttribute("C43BD006-87F9-4dd6-8904-C832202612E3")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ProductCatalogClassVersionViewWrapper : IPCatClassVersionWrapper
    {
        #region Class Members

        /// <summary>
        /// Catalog version read by Initialize and written by Apply; while it is null, Apply does
        /// nothing.
        /// </summary>
        protected IPCatClassVersion m_ipPCVersion;
        /// <summary>
        /// Date text that Apply writes back; it is set by Initialize, by the Date property and by
        /// the VersionDate setter.
        /// </summary>
        protected string m_strDate;
        protected string m_strComment;
        protected DateTime m_oVersionDate;
        protected uint m_iMajor;
        protected uint m_iMinor;
        protected uint m_iEdition;
        protected uint m_iRevision;
        /// <summary>
        /// Version-data value that Apply fills from the four number fields before assigning it to
        /// the catalog version.
        /// </summary>
        protected tagCDBVersionData m_oVersionData;

        #endregion Class Members

        #region Constructor

        public ProductCatalogClassVersionViewWrapper()
        {
            try
            {
                this.m_strComment = "";
                this.m_oVersionDate = new DateTime();
                this.m_oVersionDate = DateTime.Now;
                this.m_strDate = this.m_oVersionDate.ToString();
                this.m_oVersionData = new tagCDBVersionData();
                // Each chained assignment sets the version-data part first and then copies the
                // same value into the matching field.
                this.m_iMajor = this.m_oVersionData.Major = 1;
                this.m_iMinor = this.m_oVersionData.Minor = 0;
                this.m_iEdition = this.m_oVersionData.Edition = 0;
                this.m_iRevision = this.m_oVersionData.Revision = 0;
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        #endregion Constructor

        #region Class Properties

        [Browsable(false)]
        [ReadOnly(true)]
        public virtual tagCDBVersionData ClassVersion
        {
            get
            {
                return m_oVersionData;
            }
            set
            {
                // Replacing the whole value also refreshes the four number fields, which Apply
                // later copies back over it.
                m_oVersionData = value;
                m_iMajor = m_oVersionData.Major;
                m_iMinor = m_oVersionData.Minor;
                m_iEdition = m_oVersionData.Edition;
                m_iRevision = m_oVersionData.Revision;
            }
        }


        [PLTSDisplayName("DispPCatCVComment", typeof(ProductionSolutionInternalDesktop))]
        [PLTSDescription("DescPCatCVComment", typeof(ProductionSolutionInternalDesktop))]
        [ReadOnly(true)]
        public virtual string Comment
        {
            get
            {
                return m_strComment;
            }
            set
            {
                m_strComment = value;
            }
        }

        [Browsable(false)]
        public string Date
        {
            get
            {
                return m_strDate;
            }
            // Sets only the text, so VersionDate keeps its earlier DateTime, and Apply writes this
            // text.
            set
            {
                m_strDate = value;
            }
        }

        #endregion Class Properties

        #region Public API

        public virtual void Apply()
        {
            try
            {
                // Without a bound catalog version there is nothing to write, so edits stay only in
                // this wrapper.
                if (null != m_ipPCVersion)
                {
                    m_ipPCVersion.Comment = this.m_strComment;
                    // The fields are copied into the version data first, so the whole value is
                    // assigned to the catalog in one step.
                    m_oVersionData.Major = this.m_iMajor;
                    m_oVersionData.Minor = this.m_iMinor;
                    m_oVersionData.Edition = this.m_iEdition;
                    m_oVersionData.Revision = this.m_iRevision;
                    m_ipPCVersion.Version = m_oVersionData;
                    m_ipPCVersion.VersionDate = this.m_strDate;
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Edits are held in fields until Apply, so leaving them unapplied already keeps the
        /// catalog unchanged.
        /// </summary>
        public void Cancel()
        {
        }

        public virtual void Initialize(object pUnknown)
        {
            try
            {
                // A null argument leaves all current values as they are.
                if (null != pUnknown)
                {
                    // An object that is not a catalog class version clears the binding, so later
                    // Apply calls do nothing.
                    m_ipPCVersion = pUnknown as IPCatClassVersion;
                    if (null != m_ipPCVersion)
                    {
                        m_strComment = m_ipPCVersion.Comment;
                        m_oVersionData = m_ipPCVersion.Version;
                        m_iMajor = m_ipPCVersion.Version.Major;
                        m_iMinor = m_ipPCVersion.Version.Minor;
                        m_iEdition = m_ipPCVersion.Version.Edition;
                        m_iRevision = m_ipPCVersion.Version.Revision;
                        m_strDate = m_ipPCVersion.VersionDate;
                        // If the text does not parse, TryParse sets the date to DateTime.MinValue,
                        // while the date text keeps the raw value.
                        DateTime.TryParse(m_ipPCVersion.VersionDate, out m_oVersionDate);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        [ReadOnly(true)]
        [PLTSDisplayName("DispPCatCVDate", typeof(ProductionSolutionInternalDesktop))]
        [PLTSDescription("DescPCatCVDate", typeof(ProductionSolutionInternalDesktop))]
        public virtual DateTime VersionDate
        {
            get
            {
                return m_oVersionDate;
            }
            set
            {
                m_oVersionDate = value;
                // Keeps the date text in step, formatted with the current culture, because Apply
                // stores the text rather than the DateTime.
                m_strDate = m_oVersionDate.ToString();
            }
        }

        [PLTSDescription("DescPCatCVMajor", typeof(ProductionSolutionInternalDesktop))]
        [ReadOnly(true)]
        [PLTSDisplayName("DispPCatCVMajor", 1, typeof(ProductionSolutionInternalDesktop))]
        public virtual uint Major
        {
            get
            {
                return m_iMajor;
            }
            set
            {
                // Writes the field and the version-data part together; Minor, Edition and Revision
                // follow the same pattern.
                m_iMajor = value;
                m_oVersionData.Major = m_iMajor;
            }
        }

        [PLTSDescription("DescPCatCVMinor", typeof(ProductionSolutionInternalDesktop))]
        [ReadOnly(true)]
        [PLTSDisplayName("DispPCatCVMinor", 2, typeof(ProductionSolutionInternalDesktop))]
        public virtual uint Minor
        {
            get
            {
                return m_iMinor;
            }
            set
            {
                m_iMinor = value;
                m_oVersionData.Minor = m_iMinor;
            }
        }

        [PLTSDisplayName("DispPCatCVEdition", 3, typeof(ProductionSolutionInternalDesktop))]
        [ReadOnly(true)]
        [PLTSDescription("DescPCatCVEdition", typeof(ProductionSolutionInternalDesktop))]
        public virtual uint Edition
        {
            get
            {
                return m_iEdition;
            }
            set
            {
                m_iEdition = value;
                m_oVersionData.Edition = m_iEdition;
            }
        }

        [PLTSDescription("DescPCatCVRevision", typeof(ProductionSolutionInternalDesktop))]
        [PLTSDisplayName("DispPCatCVRevision", 4, typeof(ProductionSolutionInternalDesktop))]
        [ReadOnly(true)]
        public virtual uint Revision
        {
            get
            {
                return m_iRevision;
            }
            set
            {
                m_iRevision = value;
                m_oVersionData.Revision = m_iRevision;
            }
        }

        #endregion Public API
    }
}
