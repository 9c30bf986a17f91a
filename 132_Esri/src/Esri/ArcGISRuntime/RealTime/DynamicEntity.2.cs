/*
 * Declares a sealed GeoElement subclass with a changed event, an internal CoreDynamicEntity
 * accessor and an overridden Geometry property; every accessor shown throws NotSupportedException,
 * so adding or removing a handler, or reading or writing Geometry, fails at the call.
 */
using System;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.RealTime
{
    // Represents a moving entity in a streaming data source.
    public sealed class DynamicEntity : GeoElement
    {
        // Occurs when the dynamic entity has changed.
        public event EventHandler<DynamicEntityChangedEventArgs> DynamicEntityChanged
        {
            // NoInlining keeps each accessor in its own stack frame, so the exception's trace
            // names this member rather than its caller.
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                throw new System.NotSupportedException("Linked away");
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                throw new System.NotSupportedException("Linked away");
            }
        }

        internal CoreDynamicEntity CoreDynamicEntity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                throw new System.NotSupportedException("Linked away");
            }
        }

        /// <summary>
        /// Because this overrides GeoElement.Geometry, setting geometry through a plain GeoElement
        /// reference also reaches this setter.
        /// </summary>
        public override Esri.ArcGISRuntime.Geometry.Geometry Geometry
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                throw new System.NotSupportedException("Linked away");
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                throw new System.NotSupportedException("Linked away");
            }
        }
    }
}
