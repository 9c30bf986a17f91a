/*
 * A context menu item that, on hover, shows a custom tooltip form titled with SetCommandCaption
 * and filled with SetMessage. Both properties must be set before hovering, or the form shows null
 * text. Moving the mouse off the item hides the form. One form instance is made per menu item and
 * reused on every hover.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.CatalogUI;
using System.Drawing;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Desktop
{
    class ManageFileContexMenuItem : ToolStripMenuItem
    {
        #region Private Members
        private string m_strCommandCaption;
        private string m_strMessage;
        private ToolTipFrm m_ToolTipForm;
        #endregion

        #region Constructor
        public ManageFileContexMenuItem()
        {
            m_ToolTipForm = new ToolTipFrm();
        }
        #endregion

        #region Public Properties
        public string SetCommandCaption
        {
          get { return m_strCommandCaption; }
          set { m_strCommandCaption = value;}
        }
        public string SetMessage
        {
            get { return m_strMessage; }
            set { m_strMessage = value; }
        }
        #endregion

        protected override void OnMouseHover(EventArgs e)
        {
            // The parent strip's control is passed as the owner window of the tooltip form.
            IWin32Window ipWin32Parent = Control.FromHandle(this.Parent.Handle);
             
            Point ptParent = this.GetCurrentParent().PointToScreen(this.Bounds.Location);

            Size sizeMenuItem = this.Size;

            //Set ToolTip Window contents and Title of Tooltip.
            m_ToolTipForm.Content = m_strMessage;
            m_ToolTipForm.Title = m_strCommandCaption;
            m_ToolTipForm.ShowToolTip(this, ipWin32Parent);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            m_ToolTipForm.Hide();
        }


    }
}
