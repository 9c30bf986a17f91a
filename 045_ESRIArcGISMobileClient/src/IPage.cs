using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// A screen the application moves between with MobileApplication.Transition.
    /// </summary>
    public interface IPage
    {
        /// <summary>
        /// Page to return to when this one is dismissed.
        /// </summary>
        IPage BackPage { get; set; }

        /// <summary>
        /// Form that shows the page.
        /// </summary>
        Form Form { get; }

        void Show();

        void Hide();
    }
}
