/*
 * Button that hands clicks to an edit helper set up for stamping and takes its enabled state from
 * the helper's static check.
 */
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    internal class StampNoteButton : Button
    {
        #region Fields

        private EditHelper _editHelper = new EditHelper(EditFunction.Stamp);

        #endregion

        #region Methods

        protected override void OnClick()
        {
            _editHelper.OnClick();
        }

        protected override void OnUpdate()
        {
            base.Enabled = EditHelper.EnableButton();
        }
        
        #endregion
    }
}
