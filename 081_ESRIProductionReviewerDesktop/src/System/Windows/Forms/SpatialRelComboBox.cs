/*
 * SpatialRelItem pairs a display name with an esriSpatialRelEnum value and a visibility flag.
 * SpatialRelComboBox shows these items wrapped in ObjectComboBoxItem entries. At its first layout
 * outside design mode, an empty box loads every item from Utilities.GetSpatialRelItems, whether or
 * not the item is Visible. Assigning SpatialRelItems or calling ReInitLayout rebuilds the list
 * with only the visible items. SelectedSpatialRel gets and sets the selection by enum value, and
 * at design time it uses a stored value instead of the items.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win;
using ESRI.Production.Reviewer.Utils;
using ESRI.ArcGIS.Geodatabase;
using System.ComponentModel;

namespace System.Windows.Forms
{
    [ComVisible(false)]
    public class SpatialRelItem : System.IComparable<SpatialRelItem>
    {
        private ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum m_eSpatialRel;
        private string m_strSpatialRelName;
        private bool m_blnVisible;

        public SpatialRelItem(string strSpatialRelName, ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum eSpatialRel, bool blnVisible)
        {
            m_strSpatialRelName = strSpatialRelName;
            m_eSpatialRel = eSpatialRel;
            m_blnVisible = blnVisible;
        }

        public string Name
        {
            get
            {
                return m_strSpatialRelName;
            }
            set
            {
                m_strSpatialRelName = value;
            }
        }

        public bool Visible
        {
            get
            {
                return m_blnVisible;
            }
            set
            {
                m_blnVisible = value;
            }
        }
        public esriSpatialRelEnum SpatialRel
        {
            get
            {
                return m_eSpatialRel;
            }
            set
            {
                m_eSpatialRel = value;
            }
        }

        #region IComparable<SpatialRelItem> Members

        /// <summary>
        /// Items are ordered by the numeric value of their spatial relation, and the name plays no
        /// part, so sorting a list puts the items in enum order.
        /// </summary>
        public int CompareTo(SpatialRelItem other)
        {
            int iMyRel = (int)m_eSpatialRel;
            int iOtherRel = (int)other.m_eSpatialRel;

            return iMyRel.CompareTo(iOtherRel);
        }

        #endregion
    }

    /// <summary>
    /// SpatialRelComboBox
    /// </summary>
    [ComVisible(false)]
    public class SpatialRelComboBox : ComboBox
    {
        private List<SpatialRelItem> m_lstSpatialRelItems = null;
        /// <summary>
        /// The value SelectedSpatialRel reports and stores at design time, when no items are
        /// loaded.
        /// </summary>
        private ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum m_eDesignerSelection = ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum.esriSpatialRelContains;

        public SpatialRelComboBox()
        {
            m_lstSpatialRelItems = new List<SpatialRelItem>();
        }

        protected override void InitLayout()
        {
            // At design time no items are loaded, so the designer never calls GetSpatialRelItems.
            if (DesignMode)
                return;

            // Items are loaded only into an empty box, so items added earlier, for example through
            // the SpatialRelItems setter, are kept.
            if (Items.Count <= 0)
            {
                m_lstSpatialRelItems.Clear();
                Items.Clear();

                m_lstSpatialRelItems = ESRI.Production.Reviewer.Utils.Utilities.GetSpatialRelItems();
                foreach (SpatialRelItem ipSpatialRelItem in m_lstSpatialRelItems)
                {
                    // Unlike ReInitLayout, this adds every item, including ones marked not
                    // visible.
                    Items.Add(new ObjectComboBoxItem(ipSpatialRelItem.Name, ipSpatialRelItem));
                }
            }

            base.InitLayout();
        }

        public ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum SelectedSpatialRel
        {
            get
            {
                if (DesignMode)
                    return m_eDesignerSelection;

                // With nothing selected the getter returns Contains, the same value as a real
                // Contains selection.
                ObjectComboBoxItem comboItem = this.SelectedItem as ObjectComboBoxItem;
                if (comboItem != null)
                    return ((SpatialRelItem)comboItem.CustomObject).SpatialRel;
                else
                    return ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum.esriSpatialRelContains;
            }
            set
            {
                if (DesignMode)
                {
                    m_eDesignerSelection = value;
                    return;
                }

                // Selects the first item with a matching relation. If none matches, the current
                // selection stays as it is.
                for (int i = 0; i < Items.Count; i++)
                {
                    ObjectComboBoxItem newItem = Items[i] as ObjectComboBoxItem;
                    if ((newItem.CustomObject as SpatialRelItem).SpatialRel == value)
                    {
                        this.SelectedIndex = i;
                        return;
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<SpatialRelItem> SpatialRelItems
        {
            get
            {
                return m_lstSpatialRelItems;
            }
            set
            {
                m_lstSpatialRelItems = value;
                // Assigning a list rebuilds the shown items at once, keeping only the visible
                // ones.
                this.ReInitLayout();
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SpatialRelComboBox
            // 
            this.ResumeLayout(false);

        }

        public void ReInitLayout()
        {
            // Clearing Items also drops the current selection, so callers must set
            // SelectedSpatialRel again after a rebuild.
            Items.Clear();
            foreach (SpatialRelItem ipSpatialRelItem in m_lstSpatialRelItems)
            {
                if (ipSpatialRelItem.Visible)
                    Items.Add(new ObjectComboBoxItem(ipSpatialRelItem.Name, ipSpatialRelItem));
            }
            this.Refresh();
        }
    }
}
