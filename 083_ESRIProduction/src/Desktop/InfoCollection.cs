using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Catalog;

using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Desktop.BaseClasses;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Collection of BaseGenericInfos
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A2A2449C-6868-3DED-8129-F0DAF6AD7F34")]
    public class InfoCollection : BaseGenericInfo, IInfoCollection
    {
        /// <summary>
        /// Returns the browse filter; a collection has none
        /// </summary>
        public override ESRI.ArcGIS.Catalog.IGxObjectFilter BrowseFilter
        {
            get { return null; }
        }

        /// <summary>
        /// Returns the number of generic information contained within this collection
        /// </summary>
        public virtual int Count
        {
            get
            {
                int nCount = 0;
                // Nested collections contribute their own leaf counts, so Count gives the total
                // number of leaves and not the number of direct children. A collection holding one
                // item and a sub-collection of three returns 4.
                foreach (IGenericInfo oGenericInfo in m_vecGenericInfo)
                {
                    if (oGenericInfo is IInfoCollection)
                       nCount +=  (oGenericInfo as IInfoCollection).Count;
                     else
                        nCount += 1;
                }
                return nCount;
            }
        }

        /// <summary>
        /// Returns the display name for the component
        /// </summary>
        public override string DisplayName
        {
            get { return m_strDisplayName; }
        }

        /// <summary>
        ///Returns whether the information held is valid W.R.T the application
        /// </summary>
        public override bool IsValid
        {
            get 
            {
                bool bValid = true;
                // One invalid child makes the whole collection invalid, and an empty collection
                // counts as valid.
                foreach (IGenericInfo oGenericInfo in m_vecGenericInfo)
                {
                    if (!oGenericInfo.IsValid)
                    {
                        bValid = false;
                        break;
                    }
                }
                return bValid; 
            }
        }

        /// <summary>
        /// Refresh the information held by me and sync the same with the underlying component
        /// </summary>
        public override void Update()
        {
            foreach (IGenericInfo oGenericInfo in m_vecGenericInfo)
            {
                oGenericInfo.Update();
            }
        }

        /// <summary>
        /// Returns the UI version it correponds to
        /// </summary>
        public override string VersionName
        {
            get { return ""; }
        }

        #region IInfoCollection Members

        /// <summary>
        /// Returns the generic information at position Index
        /// </summary>
        public virtual IGenericInfo get_Item(int Index)
        {
            // An index at or past the end returns null instead of throwing, but a negative index
            // still throws from the list.
            if (Index >= m_vecGenericInfo.Count)
                return null;
            if( m_vecGenericInfo.Count == 0)
                return null;
            return m_vecGenericInfo[Index];
        }

        /// <summary>
        /// Always appends; duplicates and null are accepted, and a null entry makes Count, IsValid
        /// and Update throw.
        /// </summary>
        IGenericInfo IInfoCollection.this[int Index]
        {
            get { return get_Item(Index); }
        }

        public virtual void put_Item(IGenericInfo ipGenericInfo)
        {
            m_vecGenericInfo.Add(ipGenericInfo);
        }
        #endregion

        public override string QualifiedName
        {
            get {
                return "-";

            }
        }

        /// <summary>
        /// A collection has no single data source; read its members through IInfoCollection.
        /// </summary>
        public override IName DataSourceName
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public override string UnQualifiedName
        {
            get { throw new NotSupportedException(); }
        }

        public override ESRI.ArcGIS.Geodatabase.IWorkspace Workspace
        {
            get { throw new NotSupportedException(); }
        }

        public override string WorkspacePath
        {
            get { throw new NotSupportedException(); }
        }

        public override bool ContainsValidDatasource(IName ipName)
        {
            throw new NotSupportedException();
        }

        public override void Change(IName ipName)
        {
            throw new NotSupportedException();
        }

        public override string Source
        {
            get
            {
                return base.Source;
            }
            set
            {
                base.Source = value;
            }
        }




        protected List<IGenericInfo> m_vecGenericInfo = new List<IGenericInfo>();



        /// <summary>
        /// The display type comes from this class's own DisplayType, so the strDisplayType argument
        /// is ignored. The first argument is not stored either.
        /// </summary>
        public override void Initialize(object ipIUnknown, string strDisplayName, string strDisplayType, string strSource)
        {
            m_strDisplayName = strDisplayName;
            m_strDisplayType = this.DisplayType;
            m_strSource = strSource;
        }
    }
}
