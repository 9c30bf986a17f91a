/*
 * Holds the editable state of a product catalog class that is being created, for display in a
 * property grid. The constructor seeds the version wrapper collection with the starting class
 * version and picks a default configuration keyword from the product library's workspace. A
 * dictionary remembers which datasets were chosen for each version wrapper. Several properties are
 * hidden from the grid and exist only for code access.
 */
namespace ESRI.Production.PropertyGrid.Wrappers
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using ESRI.Production.Engine;
    using ESRI.Production.Desktop;
    using System.ComponentModel;
    using ESRI.Production.PropertyGrid.TypeConverters;
    using ESRI.ArcGIS.Geodatabase;

    /// <summary>
    /// Property-grid wrapper for a new catalog class, with per-version dataset choices and a
    /// configuration keyword.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1b036f73-628e-4880-900e-6e6a0ed997cf")]
    public class ProductCatalogClassCreateWrapper : ProductCatalogClassWrapper, IPNNewClassWrapper
    {

        private IBSTRArray m_ipSelectedDMVs;
        /// <summary>
        /// Stays empty when the workspace offers no keyword configuration or when its first keyword
        /// is not database-level.
        /// </summary>
        private string m_strConfigKeyword = "";

        private IPCatClassVersionWrapperCollection m_ipVersionWrapperCollection;
        /// <summary>
        /// Dataset choices per version wrapper; SetSelectedDatasets replaces any earlier array
        /// stored for the same wrapper.
        /// </summary>
        private Dictionary<IPCatClassVersionWrapper, IBSTRArray> m_oVersionDatasetsDict;

        public ProductCatalogClassCreateWrapper()
            : base(false)
        {
            try
            {
                m_ipVersionWrapperCollection = new PCatClassVersionWrapperCollection();
                // The starting class version from the base class is the collection's first member.
                m_ipVersionWrapperCollection.Add(m_ipStartingClassVersion);
                m_oVersionDatasetsDict = new Dictionary<IPCatClassVersionWrapper,IBSTRArray>();

                IProductLibrary ipProductLibrary = CDBDesktopUtilities.GetProductLibrary();
                IWorkspace ipWorkspace = ipProductLibrary.Workspace;
                IWorkspaceConfiguration ipWorkspaceConfiguration = ipWorkspace as IWorkspaceConfiguration;
                if (null != ipWorkspaceConfiguration)
                {
                    IEnumConfigurationKeyword ipEnumConfigurationKeyword = ipWorkspaceConfiguration.ConfigurationKeywords;

                    if (null != ipEnumConfigurationKeyword)
                    {
                        ipEnumConfigurationKeyword.Reset();

                        // Only the first keyword is looked at; if it is not a database keyword,
                        // the field keeps its empty default.
                        IConfigurationKeyword ipConfigurationKeyword = ipEnumConfigurationKeyword.Next();

                        if (null != ipConfigurationKeyword)
                        {
                            if (ipConfigurationKeyword.KeywordType
                                == esriConfigurationKeywordType.esriConfigurationKeywordTypeDatabase)
                            {
                                m_strConfigKeyword = ipConfigurationKeyword.Name;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        [TypeConverter(typeof(ProductCatalogConfigKeywordConverter))]
        [ReadOnly(false)]
        [PLTSCategoryAttribute("CatPCatClass", 2, typeof(ProductionSolutionInternalDesktop))]
        [PLTSDisplayNameAttribute("DispClassConfigKeyword", 2, typeof(ProductionSolutionInternalDesktop))]
        [PLTSDescriptionAttribute("DescClassConfigKeyword", typeof(ProductionSolutionInternalDesktop))]
        public virtual string ConfigurationKeyword
        {
            get
            {
                return m_strConfigKeyword;
            }
            set
            {
                m_strConfigKeyword = value;
            }
        }

        [PLTSCategoryAttribute("CatPCatClass", 2, typeof(ProductionSolutionInternalDesktop))]
        [ReadOnly(false)]
        [PLTSDescriptionAttribute("DescDefaultClassVersion", typeof(ProductionSolutionInternalDesktop))]
        [Browsable(true)]
        [PLTSDisplayNameAttribute("DispDefaultClassVersion", 2, typeof(ProductionSolutionInternalDesktop))]
        public override IPCatClassVersionWrapper StartingClassVersion
        {
            get
            {
                return base.StartingClassVersion;
            }
            set
            {
                // The old starting version is removed from the collection before the base value is
                // replaced; this setter does not add the new value.
                if (m_ipVersionWrapperCollection.Contains(base.StartingClassVersion))
                {
                    (m_ipVersionWrapperCollection as List<IPCatClassVersionWrapper>).Remove(base.StartingClassVersion);
                }

                base.StartingClassVersion = value;
            }
        }

        [Browsable(false)]
        public override IPCatClassVersion DefaultClassVersion
        {
            get
            {
                return base.DefaultClassVersion;
            }
            set
            {
                base.DefaultClassVersion = value;
            }
        }

        [Browsable(false)]
        public IBSTRArray SelectedModelVersions
        {
            get
            {
                return m_ipSelectedDMVs;
            }
            set
            {
                m_ipSelectedDMVs = value;
            }
        }

        /// <summary>
        /// Returns null when nothing was stored for the wrapper, and also for a null key, whose
        /// exception is caught and handled.
        /// </summary>
        public IBSTRArray GetSelectedDatasets(IPCatClassVersionWrapper pPCatClassVersionWrapper)
        {
            IBSTRArray ipBSTRArray = null;

            try
            {
                m_oVersionDatasetsDict.TryGetValue(pPCatClassVersionWrapper, out ipBSTRArray);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

            return ipBSTRArray;
        }

        /// <summary>
        /// Overwrites any earlier entry; a null key raises an exception that is caught, and nothing
        /// is stored.
        /// </summary>
        public void SetSelectedDatasets(IPCatClassVersionWrapper pPCatClassVersionWrapper, IBSTRArray ipBSTRArray)
        {
            try
            {
                m_oVersionDatasetsDict[pPCatClassVersionWrapper] = ipBSTRArray;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        [Browsable(false)]
        public IPCatClassVersionWrapperCollection VersionWrappers
        {
            get
            {
                return m_ipVersionWrapperCollection;
            }
        }

        /// <summary>
        /// Passes straight through to the base class field, with no checks.
        /// </summary>
        [Browsable(false)]
        public virtual IPNEditObject Reschemer
        {
            get
            {
                return m_ipReschemer;
            }
            set
            {
                m_ipReschemer = value;
            }
        }

        [Browsable(false)]
        public virtual IPNImplementer Implementer
        {
            get
            {
                return m_ipImplementer;
            }
            set
            {
                m_ipImplementer = value;
            }
        }

        [Browsable(false)]
        public virtual IPNInstancePopulator Populator
        {
            get
            {
                return m_ipPopulator;
            }
            set
            {
                m_ipPopulator = value;
            }
        }
    }
}
