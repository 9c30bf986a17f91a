/*
 * Abstract base for describing a data source: it keeps protected backing fields for the source,
 * display name and type, data source type, name object and browse filter, and exposes them through
 * virtual properties that subclasses may override. Subclasses supply name handling, workspace
 * lookup, change and update logic through the abstract members.
 */
using System;
using System.Windows.Forms;
using esriSys = ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.Production.Engine;
using System.Runtime.InteropServices;
namespace ESRI.Production.Desktop.BaseClasses
{
    [ClassInterface(ClassInterfaceType.None)]
    public abstract class BaseGenericInfo : IGenericInfo
    {
        protected string m_strName = "";

        protected string m_strSource = "";
        public virtual string Source
        {
            get
            {
                return m_strSource;
            }
            set
            {
                m_strSource = value;
            }
        }

        protected string m_strDisplayName = "";
        public virtual string DisplayName
        {
            get { return m_strDisplayName; ; }
        }

        protected string m_strDisplayType = "";
        public virtual string DisplayType
        {
            get { return m_strDisplayType; }
        }

        /// <summary>
        /// A source counts as valid only if opening m_ipName returns an object; any exception,
        /// including one raised when m_ipName was never set, yields false instead of propagating.
        /// </summary>
        public virtual bool IsValid
        {
            get
            {
                try
                {
                    return (null != m_ipName.Open());
                }
                catch (Exception)
                {
                    return false;
                }
                }
        }

        protected bool m_blnDirty = false;

        protected enumDataSourceType m_enumDataSourceType;
        public virtual enumDataSourceType Type { get { return m_enumDataSourceType; } }
        public abstract string UnQualifiedName { get; }
        public abstract IWorkspace Workspace { get; }
        public abstract string WorkspacePath { get; }

        /// <summary>
        /// Name object read by IsValid; nothing in this class assigns it, so a subclass must set it
        /// for IsValid to return true.
        /// </summary>
        protected ESRI.ArcGIS.esriSystem.IName m_ipName;
        public abstract esriSys.IName DataSourceName { get; set; }

        /// <summary>
        /// Returns null unless a subclass assigns m_ipBrowseFilter.
        /// </summary>
        public virtual IGxObjectFilter BrowseFilter { get { return m_ipBrowseFilter; } }
        protected IGxObjectFilter m_ipBrowseFilter = null;

        public abstract string VersionName { get; }

        public abstract void Change(esriSys.IName ipName);
        public abstract string QualifiedName { get; }
        public abstract void Update();
        public abstract void Initialize(object ipIUnknown, String strDisplayName, string strDisplayType, string strSource);
        public abstract bool ContainsValidDatasource(ESRI.ArcGIS.esriSystem.IName ipName);
    }
}
