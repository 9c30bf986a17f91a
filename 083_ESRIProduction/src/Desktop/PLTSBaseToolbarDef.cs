/*
 * Toolbar definition whose caption, name and item count are fixed at construction. GetItemInfo
 * does nothing here, so a derived class overrides it to describe each item.
 */
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Desktop
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class PLTSBaseToolbarDef : IToolBarDef
    {
        protected string m_caption;
        protected string m_name;
        protected int m_count;

        protected PLTSBaseToolbarDef(string caption, string name, int count)
        {
            m_caption = caption;
            m_name = name;
            m_count = count;
        }

        #region IToolBarDef Members

        /// <summary>
        /// Does nothing here; a derived class fills itemDef for each position from zero up to one
        /// less than the ItemCount given to the constructor.
        /// </summary>
        public virtual void GetItemInfo(int pos, IItemDef itemDef)
        {
        }

        public string Caption
        {
            get
            {
                return m_caption;
            }
        }

        public string Name
        {
            get
            {
                return m_name ;
            }
        }

        public int ItemCount
        {
            get
            {
                return m_count;
            }
        }

        #endregion
    }
}
