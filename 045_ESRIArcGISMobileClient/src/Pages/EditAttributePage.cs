// Written from its callers: the base of the pages that edit one attribute of a feature.
using System.Windows;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// A page editing <see cref="Attribute"/>; the pages write the value on OK; both OK and Cancel go back.
    /// </summary>
    public class EditAttributePage : MobileApplicationPage
    {
        public static readonly DependencyProperty CurrentValueProperty = DependencyProperty.Register("CurrentValue", typeof(object), typeof(EditAttributePage));

        public EditAttributePage()
        {
            BackCommands.Add(CancelCommand);
            ForwardCommands.Add(OkCommand);
        }

        /// <summary>
        /// The attribute being edited.
        /// </summary>
        public FeatureAttribute Attribute { get; set; }

        /// <summary>
        /// The value shown in the editor.
        /// </summary>
        public object CurrentValue
        {
            get { return GetValue(CurrentValueProperty); }
            set { SetValue(CurrentValueProperty, value); }
        }

        protected override void OnOkCommandExecute()
        {
            if (PreviousPage != null)
                MobileApplication.Current.Transition(PreviousPage);
        }

        protected override void OnCancelCommandExecute()
        {
            if (PreviousPage != null)
                MobileApplication.Current.Transition(PreviousPage);
        }
    }
}
