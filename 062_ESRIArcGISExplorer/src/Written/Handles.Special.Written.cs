/*
 * Each handle keeps one native COM interface pointer in a field and owns one reference on it.
 * Assign takes a reference on the new pointer before it drops the reference on the old one, and a
 * null pointer simply empties the handle. Destroy and Release clear the fields first and release
 * afterwards. The msclr._detail handle only clears its pointer.
 */
using System;
using ESRI.ArcGISExplorer.Internal;

// Rest of the handle classes whose shape differs from the common one (Handles.Written.cs).

namespace ESRI.ArcGISExplorer.Internal
{
    internal partial class WorkspaceDomainsHandle
    {
        /// <summary>
        /// Taking the reference first keeps the object alive when the same pointer is assigned
        /// again, as the count goes 1, 2, 1. In the other order it would go 1, 0 and free the
        /// object.
        /// </summary>
        internal unsafe void Assign(esriGeoDatabase.IWorkspaceDomains* p)
        {
            if (p != null)
                NativeCom.AddRef(p);
            esriGeoDatabase.IWorkspaceDomains* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal unsafe partial class ServiceDescriptionHandle
    {
        internal unsafe void Assign(esriGISClient.IIMSServiceDescription* p)
        {
            if (p != null)
                NativeCom.AddRef(p);
            esriGISClient.IIMSServiceDescription* old = _ptr;
            _ptr = p;
            if (old != null)
                NativeCom.Release(old);
        }
    }

    internal partial class ZipArchiveRef
    {
        /// <summary>
        /// IntPtr.Zero marks an empty handle here, and the pointer is cast to void* for the
        /// NativeCom calls.
        /// </summary>
        internal unsafe void Assign(IntPtr p)
        {
            if (p != IntPtr.Zero)
                NativeCom.AddRef((void*)p);
            IntPtr old = _ptr;
            _ptr = p;
            if (old != IntPtr.Zero)
                NativeCom.Release((void*)old);
        }
    }

    internal partial class DatasetNameWrapper
    {
        private unsafe void Destroy()
        {
            // Both fields are copied and nulled before either Release, so a call that reaches this
            // object during a Release finds nothing left to release twice.
            esriGeoDatabase.IFeatureDataset* dataset = _dataset;
            esriGeoDatabase.IFeatureDatasetName* name = _name;
            _dataset = null;
            _name = null;
            if (dataset != null)
                NativeCom.Release(dataset);
            if (name != null)
                NativeCom.Release(name);
        }
    }

    internal partial class ConnectionTestWrapper
    {
        internal unsafe void Release()
        {
            // Nulling before releasing makes a second call a no-op.
            ArcGISFileHelperLib.IConnectionTest* old = _ptr;
            _ptr = null;
            if (old != null)
                NativeCom.Release(old);
        }
    }
}

namespace msclr._detail
{
    internal partial class WorkspaceDomainsHandle
    {
        private unsafe void Destroy()
        {
            // Held without a reference of its own, so there is nothing to release.
            ptr = null;
        }
    }
}
