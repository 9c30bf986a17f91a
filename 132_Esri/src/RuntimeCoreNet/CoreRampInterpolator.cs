/*
 * Wraps a native ramp interpolator described by a start and end size, color and opacity. The base
 * CoreSymbolInterpolator holds the pointer and releases it when finalized.
 */
using System;

namespace RuntimeCoreNet
{
    internal class CoreRampInterpolator : CoreSymbolInterpolator
    {
        public CoreRampInterpolator(float startSize, float endSize, uint startColorRgba, uint endColorRgba, byte startOpacity, byte endOpacity)
        {
            Interop.HandleException(CoreRampInterpolatorNativeMethods.CoreRampInterpolator_Create(out m_NativeSymbolInterpolator, startSize, endSize, startColorRgba, endColorRgba, startOpacity, endOpacity));
        }

        /// <summary>
        /// Adopts an existing native pointer, which the base finalizer will later release.
        /// </summary>
        internal CoreRampInterpolator(IntPtr pNativeRampInterpolator)
        {
            this.m_NativeSymbolInterpolator = pNativeRampInterpolator;
        }

        /// <summary>
        /// Opacities are set as bytes but read back as doubles, so callers must convert between the
        /// two.
        /// </summary>
        internal void GetInfo(out float startSize, out float endSize, out uint startColorRgba, out uint endColorRgba, out double startOpacity, out double endOpacity)
        {
            Interop.HandleException(CoreRampInterpolatorNativeMethods.CoreRampInterpolator_GetInfo(this.m_NativeSymbolInterpolator, out startSize, out endSize, out startColorRgba, out endColorRgba, out startOpacity, out endOpacity));
        }
    }
}
