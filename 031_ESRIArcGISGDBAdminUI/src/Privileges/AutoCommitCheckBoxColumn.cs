namespace ESRI.ArcGIS.GDBAdminUI.Privileges
{
    /// <summary>
    /// Extended CheckBoxColumn to respond to changes immediately
    /// DataGridPropertyChanged event doesn't fire until we leave the row (not very responsive to user)
    /// </summary>
    class AutoCommitCheckBoxColumn : System.Windows.Controls.DataGridCheckBoxColumn
    {
        /// <summary>
        /// A click either checks or unchecks the box, so both handlers commit the same way.
        /// </summary>
        void checkBox_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            CommitCellEdit((System.Windows.FrameworkElement)sender);
        }
        void checkBox_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            CommitCellEdit((System.Windows.FrameworkElement)sender);
        }

        protected override System.Windows.FrameworkElement GenerateEditingElement(System.Windows.Controls.DataGridCell cell, object dataItem)
        {
            // The cast assumes the base column builds a CheckBox as its editing element. Any other
            // element type throws here.
            var result = (System.Windows.Controls.CheckBox)base.GenerateEditingElement(cell, dataItem);
            result.Checked += this.checkBox_Checked;
            result.Unchecked += this.checkBox_Unchecked;
            return result;
        }
    }
}
