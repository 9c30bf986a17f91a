using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Picks the client action of a toolbar item: the client tool actions of the toolbar's buddy type (map or
    /// page layout) and "Custom", which opens the custom action dialog.
    /// </summary>
    public class ClientToolActionEditor : DropDownListTypeEditor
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
            Type buddyType = mToolbar == null ? typeof(Map) : mToolbar.GetBuddyControlType();
            Type actions = (buddyType == typeof(PageLayoutBase) || buddyType.IsSubclassOf(typeof(PageLayoutBase)))
                ? typeof(PageClientToolAction) : typeof(MapClientToolAction);
            foreach (string name in Enum.GetNames(actions))
                pListBox.Items.Add(name);
            pListBox.Items.Add(ResourceUtility.GetStringResource("WebControlCustom"));
        }
    }
}
