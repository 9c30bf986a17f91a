/*
 * Wraps a core geometric effect and turns core objects into managed subclasses by switching on
 * their ObjectType.
 */
using RuntimeCoreNet.GeneratedWrappers;
using System;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Abstract class containing geometric effect information.
    /// </summary>
    /// <since>200.0</since>
    public abstract class GeometricEffect
    {
        internal CoreGeometricEffect CoreGeometricEffect { get; }

        internal GeometricEffect(CoreGeometricEffect coreGeometricEffect)
        {
            CoreGeometricEffect = coreGeometricEffect;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreGeometricEffect")]
        internal static GeometricEffect? CreateFromCore(CoreGeometricEffect? coreGeometricEffect)
        {
            // Null input returns null, as the NotNullIfNotNull attribute promises.
            if (coreGeometricEffect == null)
                return null;
            switch (coreGeometricEffect.ObjectType)
            {
                case CoreGeometricEffectType.DashGeometricEffect:
                    // The dash case casts to the concrete core type before handing off to the
                    // subclass factory.
                    return DashGeometricEffect.CreateFromCore((CoreDashGeometricEffect)coreGeometricEffect);
                default:
                    // Every other effect type throws, so a new core effect type needs its own case
                    // here.
                    throw new NotImplementedException();
            }
        }
    }
}
