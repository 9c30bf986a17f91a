/*
 * Declares handler delegates taking a sender plus EditorPanelsCreatedEventArgs or
 * SetVersionEventArgs.
 */
namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    public delegate void EditorPanelsCreatedEventHandler(object sender,
                                                         EditorPanelsCreatedEventArgs e);

    public delegate void SetVersionEventHandler(object sender,
                                                SetVersionEventArgs e);
}
