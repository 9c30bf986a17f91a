using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Picks the buddy item of a toolbar item from the buddy controls of the toolbar being edited.
    /// </summary>
    public class BuddyItemEditor : DropDownListTypeEditor
    {
        /// <summary>
        /// Static, so the toolbar last passed to SetToolbar is shared by every editor instance.
        /// </summary>
        private static ToolbarBase mToolbar;

        internal static void SetToolbar(ToolbarBase toolbar)
        {
            mToolbar = toolbar;
        }

        protected override void FillInList(ITypeDescriptorContext pContext, IServiceProvider pProvider, ListBox pListBox)
        {
            pListBox.Items.Add(string.Empty);
            if (mToolbar == null)
                return;
            for (int i = 0; i < mToolbar.BuddyControls.Count; i++)
                pListBox.Items.Add(mToolbar.BuddyControls[i].Name);
        }
    }
}
