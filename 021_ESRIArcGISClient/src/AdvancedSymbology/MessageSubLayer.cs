using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Utils;
using ESRI.ArcGIS.Client.Runtime;
using System.Diagnostics.CodeAnalysis;
using ESRI.ArcGIS.Client.Properties;
using System;

namespace ESRI.ArcGIS.Client.AdvancedSymbology
{
    /// <summary>
    /// Hydrographic S57 Message Sub Layer
    /// </summary>
    public class MessageSubLayer
    {
        /// <summary>
        /// Must point to a live native layer before Visible is read or set, because both accessors
        /// pass it straight to native calls.
        /// </summary>
        internal NativeLayerPointer NativeGraphicsLayerPtr
        {
            get;
            set;
        }
        /// <summary>
        /// Gets the Name of the Message Sub Layer
        /// </summary>
        public string Name
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets whether the Message Sub Layer is Visible to the user
        /// </summary>
        public bool Visible
        {
            get
            {
                bool ret;
                // Visibility is not cached here, so every get and set goes to the native layer
                // while holding that layer's lock.
                using (NativeGraphicsLayerPtr.Lock)
                {
                    Interop.HandleException(NativeLayerMethods.Visible((IntPtr)NativeGraphicsLayerPtr, out ret));
                }
                return ret;
            }
            set
            {
                using (NativeGraphicsLayerPtr.Lock)
                {
                    Interop.HandleException(NativeLayerMethods.SetVisible((IntPtr)NativeGraphicsLayerPtr, value));
                }
            }
        }
    }
}
