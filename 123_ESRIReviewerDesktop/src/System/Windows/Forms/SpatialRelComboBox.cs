/*
 * A combo box listing spatial relationships. Each entry is a RevObjectComboBoxItem wrapping a
 * SpatialRelItem, and its SpatialRel value is what callers read and set. At first layout the list
 * is loaded from Utilities.GetSpatialRelItems if the box is empty. Assigning SpatialRelItems
 * rebuilds the entries through ReInitLayout, which shows only Visible items. In design mode the
 * selection is kept in a field instead of the list.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Design;

// ArcGIS includes 
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Utils;


namespace System.Windows.Forms
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class SpatialRelComboBox : System.Windows.Forms.ComboBox
    {
        #region Constructors

        public SpatialRelComboBox()
        {
            m_lstSpatialRelItems = new List<SpatialRelItem>();
        }
        #endregion

        protected override void InitLayout()
        {
            // In the designer nothing is loaded, so the box stays empty there.
            if (this.DesignMode)
                return;

            // Items are loaded only when the box is empty, so entries built earlier through
            // SpatialRelItems are kept. This path adds every item, without the Visible filter.
            if (this.Items.Count == 0)
            {
                m_lstSpatialRelItems.Clear();
                this.Items.Clear();
                m_lstSpatialRelItems = Utilities.GetSpatialRelItems();

                foreach (SpatialRelItem spatialRelItem in m_lstSpatialRelItems)
                {
                    this.Items.Add(new RevObjectComboBoxItem(spatialRelItem.Name, spatialRelItem));
                }
            }

            base.InitLayout();
        }

        #region Properties

        public ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum SelectedSpatialRel
        {
            get
            {
                if (this.DesignMode)
                {
                    return m_eDesignerSelection;
                }

                RevObjectComboBoxItem selectedItem = this.SelectedItem as RevObjectComboBoxItem;
                if (null != selectedItem)
                {
                    return ((SpatialRelItem)selectedItem.CustomObject).SpatialRel;
                }
                else
                {
                    // When nothing is selected, the getter returns esriSpatialRelContains, the
                    // same value as the design-time default.
                    return esriSpatialRelEnum.esriSpatialRelContains;
                }
            }
            set
            {
                if (this.DesignMode)
                {
                    m_eDesignerSelection = value;
                    return;
                }

                // The setter selects the first entry whose SpatialRel equals the value. If none
                // matches, the selection is unchanged.
                for (int nCount = 0; nCount < Items.Count; nCount++)
                {
                    RevObjectComboBoxItem item = this.Items[nCount] as RevObjectComboBoxItem;
                    if ((item.CustomObject as SpatialRelItem).SpatialRel == value)
                    {
                        this.SelectedIndex = nCount;
                        break;
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<SpatialRelItem> SpatialRelItems
        {
            get { return m_lstSpatialRelItems; }
            set
            {
                m_lstSpatialRelItems = value;
                // Assigning a list replaces the stored reference and rebuilds the entries right
                // away.
                this.ReInitLayout();
            }
        }

        #endregion

        #region Private Functions

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }

        public void ReInitLayout()
        {
            // Clearing Items also clears the current selection, so callers must set
            // SelectedSpatialRel again after a rebuild.
            this.Items.Clear();

            foreach (SpatialRelItem spatialRelItem in m_lstSpatialRelItems)
            {
                if (spatialRelItem.Visible == true)
                {
                    this.Items.Add(new RevObjectComboBoxItem(spatialRelItem.Name, spatialRelItem));
                }
            }

            this.Refresh();
        }

        /// <summary>
        /// Holds the selection in design mode, where the list is never loaded.
        /// </summary>
        private esriSpatialRelEnum m_eDesignerSelection = esriSpatialRelEnum.esriSpatialRelContains;
        private List<SpatialRelItem> m_lstSpatialRelItems = null;
        #endregion
    }
}
