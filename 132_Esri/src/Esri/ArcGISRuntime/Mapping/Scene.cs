using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// A scene: a basemap, a surface and operational layers shown in three dimensions.
    /// </summary>
    /// <remarks>
    /// Written from its caller (GeoModel.CreateFromCore): a GeoModel over its CoreScene, as Map is
    /// over its CoreMap.
    /// </remarks>
    public class Scene : GeoModel
    {
        private protected Scene(CoreScene coreScene) : base(coreScene)
        {
        }

        /// <summary>
        /// Creates a scene from the address of a web scene item.
        /// </summary>
        public Scene(System.Uri uri) : this(new CoreScene((uri ?? throw new System.ArgumentNullException(nameof(uri))).OriginalString))
        {
        }

        internal CoreScene CoreScene => (CoreScene)CoreGeoModel;

        [return: NotNullIfNotNull(nameof(coreScene))]
        internal static Scene? CreateFromCore(CoreScene? coreScene) =>
            coreScene?.CreateInstanceOwner(c => new Scene((CoreScene)c));
    }
}
