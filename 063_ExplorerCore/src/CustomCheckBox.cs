/*
 * Forwards a framework button's clicks and updates to an add-in CheckBox implementation found by
 * the button's ID, keeping their checked states in step.
 */
using System;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;

namespace ExplorerCore
{
    internal class CustomCheckBox : ESRI.ArcGIS.Desktop.Framework.Button
    {
        private readonly AddInImplementation<ESRI.ArcGISExplorer.Application.CheckBox> _target;

        public CustomCheckBox()
        {
            _target = new AddInImplementation<ESRI.ArcGISExplorer.Application.CheckBox>(this.ID);
        }

        protected override void OnClick()
        {
            if (_target.Error)
                return;

            // The button is toggled first and the new state copied over, so the implementation's
            // OnClick sees the updated value.
            base.Checked = !(base.Checked);
            _target.Impl.Checked = this.Checked;

            try
            {
                _target.Impl.OnClick();
            }
            catch (Exception ex)
            {
                // Exceptions are reported instead of propagated, so base.OnClick still runs.
                _target.ReportError("Exception thrown in OnClick", ex.ToString());
            }

            base.OnClick();
        }

        protected override void OnUpdate()
        {
            if (_target.Error)
                return;

            _target.Impl.OnUpdate();

            base.Enabled = _target.Impl.Enabled;
            // The implementation's state wins on each update.
            base.Checked = _target.Impl.Checked;
        }
    }
}
