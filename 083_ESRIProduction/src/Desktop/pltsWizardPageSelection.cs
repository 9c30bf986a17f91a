// Written from its callers.
namespace ESRI.Production.Desktop
{
    /// <summary>
    /// The wizard button the user pressed on a page.
    /// </summary>
    public enum pltsWizardPageSelection
    {
        pltsWPSBack = 0,
        pltsWPSNext = 1,
        pltsWPSFinish = 2,
        pltsWPSCancel = 3
    }
}
