/*
 * A click unchecks the box only when it is checked; from unchecked or indeterminate (null) it
 * becomes checked.
 */
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class AlternativeThreeStateCheckBox : CheckBox
    {
        protected override void OnToggle()
        {
            if (this.IsChecked == true)
                this.IsChecked = false;
            else
                this.IsChecked = true;
        }
    }
}
