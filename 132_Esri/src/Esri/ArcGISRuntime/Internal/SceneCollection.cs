using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>Represents a collection of scenes.</summary>
    internal sealed class SceneCollection : RuntimeCollection<Scene>
    {
        /// <summary>Initializes a new instance of the <see cref="SceneCollection"/> class.</summary>
        /// <param name="array">The core array from which to generate the collection.</param>
        internal SceneCollection(CoreArray array) : base(array)
        {
        }

        /// <summary> Creates an element from a <see cref="Scene"/> instance. </summary>
        /// <param name="element">The scene instance.</param>
        /// <returns>The element containing the given <see cref="Scene"/> instance.</returns>
        private protected override CoreElement CreateElementFromInstance(Scene element)
        {
            // The element wraps the scene's core object, so the native array and the managed scene
            // share one native scene.
            return CoreElement.FromScene(element.CoreScene);
        }

        /// <summary> Creates an instance from an element. </summary>
        /// <param name="coreElement">The element to derive the <see cref="Scene"/> instance from.</param>
        /// <returns>The <see cref="Scene"/> instance.</returns>
        private protected override Scene CreateInstanceFromElement(CoreElement coreElement)
        {
            // This list derives from the plain collection base, so items are created without any
            // synchronization context.
            return Scene.CreateFromCore(coreElement.GetValueAsScene());
        }
    }
}
