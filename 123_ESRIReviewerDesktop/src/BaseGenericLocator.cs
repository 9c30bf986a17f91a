/*
 * Keeps a list of generic info objects and a locator name that a derived class must fill by
 * overriding Initialize, since the base Initialize always throws. Count, GetGenericInfo and Name
 * only read those two fields, so before a subclass loads them they report zero items and the
 * placeholder name.
 */
using System;
using System.Collections.Generic;

using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Desktop;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop
{
    [ComVisible(false)]
    public class BaseGenericLocator : IRevGenericLocator
    {
        protected List<IRevGenericInfo> m_vecInfos = new List<IRevGenericInfo>();
        protected string m_strLocatorName = "Need to Override this";

        public BaseGenericLocator()
        { }

        /// <summary>
        /// Use this template for deriving from this base class.
        /// </summary>
        /// <param name="ipExtensionManager"></param>
        /// <param name="ipPageLayout"></param>
        public virtual void Initialize(IExtensionManager ipExtensionManager, IPageLayout ipPageLayout)
        {
            //  Load the m_vecInfos and override the m_strLocatorName
            throw new Exception(this.GetType().ToString() + " has not overriden Initialize()");
        }

        public int Count
        {
            get { return m_vecInfos.Count; }
        }

        public IRevGenericInfo GetGenericInfo(int intIndex)
        {
            // Indexes the list directly, so an index outside 0 to Count-1 throws
            // ArgumentOutOfRangeException instead of returning null.
            return m_vecInfos[intIndex];
        }

        public string Name
        {
            get { return m_strLocatorName; }
        }


    }
}
