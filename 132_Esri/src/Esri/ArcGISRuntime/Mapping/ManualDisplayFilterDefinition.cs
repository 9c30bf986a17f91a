using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// A display filter definition whose active filter is chosen by the application.
    /// </summary>
    /// <remarks>
    /// Written from its caller (DisplayFilterDefinition.CreateFromCore): a DisplayFilterDefinition
    /// over its CoreManualDisplayFilterDefinition.
    /// </remarks>
    public sealed class ManualDisplayFilterDefinition : DisplayFilterDefinition
    {
        private ManualDisplayFilterDefinition(CoreManualDisplayFilterDefinition coreReference) : base(coreReference)
        {
            CoreManualDisplayFilterDefinition = coreReference;
        }

        internal CoreManualDisplayFilterDefinition CoreManualDisplayFilterDefinition { get; }

        [return: NotNullIfNotNull(nameof(coreReference))]
        internal static ManualDisplayFilterDefinition? CreateFromCore(CoreManualDisplayFilterDefinition? coreReference) =>
            coreReference is null ? null : new ManualDisplayFilterDefinition(coreReference);
    }
}
