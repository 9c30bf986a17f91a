/*
 * Declares five handler delegates: before and after command execution, before and after tool
 * execution, and tools creation. Pre-execute handlers get their own Pre* argument types, while
 * post-execute handlers get EditorCommandEventArgs or EditorToolEventArgs.
 */
namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
    public delegate void PostCommandExecuteEventHandler(object sender,
                                                        EditorCommandEventArgs e);

    public delegate void PostToolExecuteEventHandler(object sender,
                                                     EditorToolEventArgs e);

    public delegate void PreCommandExecuteEventHandler(object sender,
                                                       PreCommandExecuteEventArgs e);

    public delegate void PreToolExecuteEventHandler(object sender,
                                                    PreToolExecuteEventArgs e);

    public delegate void ToolsCreatedEventHandler(object sender,
                                                  ToolsCreatedEventArgs e);
}
