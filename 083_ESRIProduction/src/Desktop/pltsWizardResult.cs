// Written from its callers.
namespace ESRI.Production.Desktop
{
    /// <summary>
    /// How a wizard ended.
    /// </summary>
    public enum pltsWizardResult
    {
        pltsWRFinish = 0,
        pltsWRCancel = 1
    }
}
