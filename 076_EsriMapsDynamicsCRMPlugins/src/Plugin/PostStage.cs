namespace Esri.Maps.DynamicsCRM.Plugins.Plugin
{
    /// <summary>
    /// Pipeline stage numbers after the core operation, as the server hands them in
    /// IPluginExecutionContext.Stage.
    /// </summary>
    public enum PostStage
    {
        Operation = 40
    }
}
