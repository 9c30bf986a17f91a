using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Catalog;
using ESRI.Reviewer.Desktop.BaseClasses;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Utils;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// This class implements some of the standard behavior for Reviewer
    /// info collections.
    /// <para></para>
    /// <para>Class Code Cop notes:</para>
    /// <para></para>
    /// <para>- Not all C# methods use passed in parameters</para>
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [GuidAttribute("A2A2449C-6868-3DED-8129-F0DAF6AD7F34")]
    public class InfoCollection : BaseGenericInfo, IRevInfoCollection, IRevGenericInfo
    {

        #region Constructor
        public InfoCollection()
        { }
        #endregion

        #region Variables
        /// <summary>
        /// Holds direct members only. A nested collection is one entry here and is expanded only by
        /// Count.
        /// </summary>
        protected List<IRevGenericInfo> m_vecGenericInfo = new List<IRevGenericInfo>();
        #endregion

        #region IRevGenericInfo Members

        /// <summary>
        /// This should always return NULL for an InfoCollection.
        /// </summary>
        public override IGxObjectFilter BrowseFilter
        {
            get { return null; }
        }

        #region Genral Member Functions

        /// <summary>
        /// This is the number of members in this collection.
        /// If a member of a collection is a collection, the 
        /// number of members of this sub collection should be 
        /// added to the count.
        /// </summary>
        public virtual int Count
        {
            get 
            {
                // Add up all of the individuals that are in all of the embedded collections.
                int count = 0;
                // Count is recursive: a nested collection adds its own Count instead of 1. For
                // example, two plain infos plus a collection of three give 5, and an empty nested
                // collection adds 0. get_Item still indexes direct members only, so valid indices
                // stay below the list's own count.
                foreach (IRevGenericInfo ipInfo in m_vecGenericInfo)
                {
                    if (ipInfo is IRevInfoCollection)
                        count += (ipInfo as IRevInfoCollection).Count;
                    else
                        ++count;
                }
                return count;
            }
        }

        public override string DisplayName
        {
            get { return m_strDisplayName; }
        }

        public override bool IsValid
        {
            get
            {
                bool bIsValid = true;
                // An empty collection is valid. The loop stops at the first invalid member.
                foreach (IRevGenericInfo ipInfo in m_vecGenericInfo)
                {
                    if (!ipInfo.IsValid)
                    {
                        bIsValid = false;
                        break;
                    }
                }
                return bIsValid;
            }
        }

        public override void Update()
        {
            foreach (IRevGenericInfo ipInfo in m_vecGenericInfo)
            {
                ipInfo.Update();
            }
        }

        public override string VersionName
        {
            get
            {
                return "";
            }
        }
        #endregion Generic Member Functions

        #endregion

        #region IRevInfoCollection Members

        public virtual IRevGenericInfo get_Item(int Index)
        {
            // An index that is too high yields null instead of throwing; a negative index still
            // throws from the list.
            if (Index >= m_vecGenericInfo.Count || m_vecGenericInfo.Count == 0)
                return null;  // don't return the Most Recently Used if they specified a higher value
            return m_vecGenericInfo[Index];
        }

        IRevGenericInfo IRevInfoCollection.this[int Index]
        {
            get { return get_Item(Index); }
        }

        public virtual void put_Item(IRevGenericInfo ipGenericInfo)
        {
            // Nothing here rejects null or duplicates, and an info added twice is counted twice.
            m_vecGenericInfo.Add(ipGenericInfo);
        }

        #endregion

        public override string QualifiedName
        {
            get
            {
                return "-";
            }
        }

        /// <summary>
        /// A collection has no single data source, so these members throw. A caller must check for
        /// IRevInfoCollection before using them.
        /// </summary>
        public override IName DataSourceName
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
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

        /// <summary>
        /// ipIUnknown is ignored. Otherwise the null rules match DatasetInfo: null keeps the
        /// current name or type, and the source is always replaced.
        /// </summary>
        public override void Initialize(object  ipIUnknown,
                                        string strDisplayName,
                                        string strDisplayType,
                                        string strSource)
        {
            if (strDisplayName != null)
                m_strDisplayName = strDisplayName;
            if (strDisplayType != null)
                m_strDisplayType = strDisplayType;
            m_strSource = strSource;
        }
    }
}
