// Written from its callers; GUID generated here.
namespace ESRI.ImageServer.ISClient
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Kinds of definition IImageService.GetDefinition returns.
    /// </summary>
    [Guid("E7023D33-5E2D-4193-A464-704C1291A7E4")]
    public enum DefinitionType
    {
        ManualDisplayFilterDefinition = 0,
        ScaleDisplayFilterDefinition = 1
    }
}
