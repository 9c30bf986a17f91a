/*
 * Holds an editable copy of a product catalog entry's name, alias, description and visibility for
 * a property grid. Initialize copies them from the catalog entry and looks up the product library
 * if none was set. The properties change only the copies. Apply writes the alias, description and
 * visibility back and marks the wrapper valid, and Cancel marks it invalid. Name is read but never
 * written back.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using ESRI.Production.PropertyGrid.UITypeEditors;

namespace ESRI.Production.PropertyGrid.Wrappers
{
    [System.Runtime.InteropServices.GuidAttribute("D7C235B2-82C2-432a-964A-CE08521810BC")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ProductCatalogEntryWrapper : IPCatEntryWrapper
    {
        /// <summary>
        /// Set true by Apply and false by Cancel or the constructor, so it tells whether the last
        /// edit was applied.
        /// </summary>
        protected bool m_bIsValid;
        protected string m_strName;
        protected string m_strAlias;
        protected string m_strDescription;
        protected bool m_bVisible;
        /// <summary>
        /// Parent entry captured by Initialize from the bound entry.
        /// </summary>
        protected IPCatEntry m_ipParentEntry;
        protected IPCatEntry m_ipPCatEntry;
        /// <summary>
        /// Product library; Initialize fills it from the desktop utilities only while it is still
        /// null, so a value set beforehand is kept.
        /// </summary>
        protected IProductLibrary m_ipProductLibrary;

        /// <summary>
        /// Starts unbound, with empty texts, hidden and not valid.
        /// </summary>
        public ProductCatalogEntryWrapper()
        {
            try
            {
                m_strName = "";
                m_strAlias = "";
                m_strDescription = "";
                m_bVisible = false;
                m_bIsValid = false;
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        [PLTSCategory("CatPCatEntryGeneral", 1, typeof(ProductionSolutionInternalDesktop))]
        [PLTSDisplayName("DispPCatEntryVisible", 4, typeof(ProductionSolutionInternalDesktop))]
        public virtual bool Visible
        {
            get
            {
                return m_bVisible;
            }
            set
            {
                m_bVisible = value;
            }
        }

        [PLTSCategory("CatPCatEntryGeneral", 1, typeof(ProductionSolutionInternalDesktop))]
        [PLTSDisplayName("DispPCatEntryAlias", 2, typeof(ProductionSolutionInternalDesktop))]
        public virtual string Alias
        {
            get
            {
                return m_strAlias;
            }
            set
            {
                m_strAlias = value;
            }
        }

        /// <summary>
        /// Edited through a multi-line text editor, while the grid converts it as a plain string.
        /// </summary>
        [PLTSCategory("CatPCatEntryGeneral", 1, typeof(ProductionSolutionInternalDesktop))]
        [Editor(typeof(MultiLineTextEditor), typeof(System.Drawing.Design.UITypeEditor)), 
        TypeConverter(typeof(StringConverter)), PLTSDisplayName("DispPCatEntryDescription", 3, typeof(ProductionSolutionInternalDesktop))]
        public virtual string Description
        {
            get
            {
                return m_strDescription;
            }
            set
            {
                m_strDescription = value;
            }
        }

        [PLTSDisplayName("DispPCatEntryName", 1, typeof(ProductionSolutionInternalDesktop))]
        [PLTSCategory("CatPCatEntryGeneral", 1, typeof(ProductionSolutionInternalDesktop))]
        public virtual string Name
        {
            get
            {
                return m_strName;
            }
            set
            {
                m_strName = value;
            }
        }

        [Browsable(false)]
        public virtual IProductLibrary ProductLibrary
        {
            get
            {
                return m_ipProductLibrary;
            }
            set
            {
                m_ipProductLibrary = value;
            }
        }

        [Browsable(false)]
        public bool IsValid
        {
            get
            {
                return m_bIsValid;
            }
            set
            {
                m_bIsValid = value;
            }
        }

        /// <summary>
        /// Assigning the entry does not reload the cached fields, so a later Apply writes the
        /// current cached values to the new entry.
        /// </summary>
        [Browsable(false)]
        public IPCatEntry Entry
        {
            get
            {
                return m_ipPCatEntry;
            }
            set
            {
                m_ipPCatEntry = value;
            }
        }

        public virtual void Apply()
        {
            try
            {
                // The wrapper is marked valid before the write, and it stays valid even with no
                // bound entry or if a write throws.
                m_bIsValid = true;
                if (null != m_ipPCatEntry)
                {
                    // Each value is written separately, so if one write throws, the earlier ones
                    // are already on the entry.
                    m_ipPCatEntry.Alias = m_strAlias;
                    m_ipPCatEntry.Description = m_strDescription;
                    m_ipPCatEntry.Visible = m_bVisible;
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        public virtual void Cancel()
        {
            m_bIsValid = false;
        }

        public virtual void Initialize(object pUnknown)
        {
            try
            {
                // A null argument keeps the current values and binding, but the product library
                // lookup below still runs.
                if ((null != pUnknown))
                {
                    // An object that is not a catalog entry clears the binding and leaves the
                    // cached texts as they were.
                    m_ipPCatEntry = pUnknown as IPCatEntry;
                    if ((null != m_ipPCatEntry))
                    {
                        m_strName = m_ipPCatEntry.Name;
                        m_strAlias = m_ipPCatEntry.Alias;
                        m_strDescription = m_ipPCatEntry.Description;
                        m_bVisible = m_ipPCatEntry.Visible;
                        m_ipParentEntry = m_ipPCatEntry.ParentEntry;
                    }
                }

                // Runs on every Initialize call until a library is found, whether or not an entry
                // was bound.
                if (null == m_ipProductLibrary)
                {
                    m_ipProductLibrary = CDBDesktopUtilities.GetProductLibrary();
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
    }
}
