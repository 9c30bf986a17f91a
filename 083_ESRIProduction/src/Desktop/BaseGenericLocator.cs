/*
 * Holds a list of generic info objects and a display name that a subclass fills in from its
 * Initialize override. Count, GetGenericInfo and Name read those back by index and unchanged.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    [ComVisible(false)]
    public class BaseGenericLocator : IGenericLocator
    {
        protected List<IGenericInfo> m_vecInfos = new List<IGenericInfo>();
        protected string m_strLocatorName = "Need to Override this";

        public BaseGenericLocator()
        {
        }

        #region IGenericLocator
        /// <summary>
        /// Throws unless a subclass overrides it, and the message names the concrete type. The
        /// override is where m_vecInfos and m_strLocatorName get populated.
        /// </summary>
        public virtual void Initialize(IExtensionManager ipExtensionManager, IPageLayout ipPageLayout)
        {
            throw new System.Exception(this.GetType().ToString() + " has not overriden Initialize()");
        }

        public int Count
        {
            get 
            {
                return m_vecInfos.Count;
            }
        }
        public IGenericInfo GetGenericInfo(int intIndex)
        {
            // An index outside 0 to Count-1 throws ArgumentOutOfRangeException from the list.
            return (IGenericInfo)m_vecInfos[intIndex];
        }

        public string Name
        {
            get { return m_strLocatorName; }
        }
        #endregion
    }
}
