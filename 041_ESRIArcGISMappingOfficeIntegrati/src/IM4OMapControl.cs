/*
 * Contract for a control that hosts the map web browser: it sets title, opacity, loading and
 * anonymous modes, swaps in a new browser and toggles minimize.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public interface IM4OMapControl
    {
        M4OWebBrowser WebBrowser {
            get;
            set;
        }

        void SetTitle(string title);

        void SwapWithNewBrowser();

        void SetAnonymousMode(bool anonymous);

        bool IsSignInForm { get; }

        bool IsMapMinimized { get; }

        void ToggleMinimizeRestore();

        void SetOpacity(double opacity);

        void SetLoadingMode(bool isLoading);
    }
}
