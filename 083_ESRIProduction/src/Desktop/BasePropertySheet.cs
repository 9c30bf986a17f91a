using System;
using System.Collections.Generic;

using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Collects the objects a sheet edits and the category of pages to show. Derived classes
    /// override OnApply to write properties onto the real objects.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class BasePropertySheet
    {
        protected Guid m_guidComponentCategory;
        protected ISet m_ipSet;
        protected string m_strTitle;

        public BasePropertySheet()
        {
            m_ipSet = new SetClass();
        }

        public Guid PropertyPageComponentCategory
        {
            set { m_guidComponentCategory = value; }
        }

        public void AddObject(object unk)
        {
            m_ipSet.Add(unk);
        }

        protected virtual void OnApply()
        {
            // Do any last minute operations here if necessary
            // Derived class must override this and this means that instead of setting
            // anything in the event, apply the properties properly onto the real
            // objects
        }
    }
}
