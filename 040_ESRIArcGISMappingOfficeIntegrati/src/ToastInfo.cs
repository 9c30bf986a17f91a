// Written from its callers.
using System.Windows.Forms;
using System.Windows.Threading;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>
    /// The state of one toast: its form and view model, its message, the show and fade timing, and
    /// the timer that drives it. IsValid is false once the toast is deleted.
    /// </summary>
    public class ToastInfo
    {
        public Form UserInterface { get; set; }

        public ToastViewModel ViewModel { get; set; }

        public DispatcherTimer Timer { get; set; }

        public string Message { get; set; }

        public double Duration { get; set; }

        public double FadeDuration { get; set; }

        public int FadeSteps { get; set; }

        public int CurrentStep { get; set; }

        public bool IsValid { get; set; }
    }
}
