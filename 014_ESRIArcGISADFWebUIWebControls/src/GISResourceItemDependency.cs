using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// A resource item a task depends on: the item's type and name and the type and ID of the manager holding it.
    /// </summary>
    [Serializable]
    public class GISResourceItemDependency
    {
        private Type m_resourceItemType;
        private string m_resourceItemName;
        private Type m_resourceManagerType;
        private string m_resourceManagerID;

        /// <summary>
        /// Instantiate a dependency.
        /// </summary>
        public GISResourceItemDependency(Type resourceItemType, string resourceItemName, Type resourceManagerType, string resourceManagerID)
        {
            m_resourceItemType = resourceItemType;
            m_resourceItemName = resourceItemName;
            m_resourceManagerType = resourceManagerType;
            m_resourceManagerID = resourceManagerID;
        }

        /// <summary>
        /// Gets the type of the resource item.
        /// </summary>
        public Type ResourceItemType
        {
            get { return m_resourceItemType; }
        }

        /// <summary>
        /// Gets the name of the resource item.
        /// </summary>
        public string ResourceItemName
        {
            get { return m_resourceItemName; }
        }

        /// <summary>
        /// Gets the type of the resource manager.
        /// </summary>
        public Type ResourceManagerType
        {
            get { return m_resourceManagerType; }
        }

        /// <summary>
        /// Gets the ID of the resource manager control.
        /// </summary>
        public string ResourceManagerID
        {
            get { return m_resourceManagerID; }
        }
    }
}
