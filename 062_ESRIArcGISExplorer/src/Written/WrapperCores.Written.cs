using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// Creation of a native object from its class id, used by the wrapper cores.
    /// </summary>
    internal static unsafe class ComCreation
    {
        private const uint CLSCTX_INPROC_SERVER = 1;

        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        [DllImport("ole32.dll")]
        private static extern int CoCreateInstance(_GUID* rclsid, IntPtr pUnkOuter, uint dwClsContext, Guid* riid, IUnknown** ppv);

        internal static int Create(_GUID* clsid, IUnknown** ppUnk)
        {
            Guid iid = IID_IUnknown;
            return CoCreateInstance(clsid, IntPtr.Zero, CLSCTX_INPROC_SERVER, &iid, ppUnk);
        }
    }

    // Rest of WrapperCore: describing, creating and counting its native object.
    internal partial struct WrapperCore
    {
        internal string GetInfo(ESRI.ArcGISExplorer.Geometry.CoordinateSystem wrapper)
        {
            return wrapper.GetType().Name + " #" + _uid;
        }

        internal unsafe int CoCreate(ESRI.ArcGISExplorer.Geometry.CoordinateSystem wrapper, _GUID* clsid)
        {
            IUnknown* pUnk = null;
            int hr = ComCreation.Create(clsid, &pUnk);
            if (hr >= 0)
            {
                // The new object's one reference passes to the wrapper.
                AttachNew(wrapper, pUnk);
            }
            return hr;
        }

        internal unsafe int GetRefCount()
        {
            if (_pUnk == null)
            {
                return 0;
            }
            NativeCom.AddRef(_pUnk);
            return (int)NativeCom.Release(_pUnk);
        }
    }

    // Rest of WrapperCore2: describing, creating and counting its native object.
    internal partial struct WrapperCore2
    {
        internal string GetInfo(ESRI.ArcGISExplorer.Geometry.GeographicTransformation wrapper)
        {
            return wrapper.GetType().Name + " #" + _uid;
        }

        internal unsafe int CoCreate(ESRI.ArcGISExplorer.Geometry.GeographicTransformation wrapper, _GUID* clsid)
        {
            IUnknown* pUnk = null;
            int hr = ComCreation.Create(clsid, &pUnk);
            if (hr >= 0)
            {
                // The new object's one reference passes to the wrapper.
                AttachNew(wrapper, pUnk);
            }
            return hr;
        }

        internal unsafe int GetRefCount()
        {
            if (_pUnk == null)
            {
                return 0;
            }
            NativeCom.AddRef(_pUnk);
            return (int)NativeCom.Release(_pUnk);
        }
    }

    // Rest of WrapperCore3: describing, creating and counting its native object.
    internal partial struct WrapperCore3
    {
        internal string GetInfo(ESRI.ArcGISExplorer.Geometry.Geometry wrapper)
        {
            return wrapper.GetType().Name + " #" + _uid;
        }

        internal unsafe int CoCreate(ESRI.ArcGISExplorer.Geometry.Geometry wrapper, _GUID* clsid)
        {
            IUnknown* pUnk = null;
            int hr = ComCreation.Create(clsid, &pUnk);
            if (hr >= 0)
            {
                // The new object's one reference passes to the wrapper.
                AttachNew(wrapper, pUnk);
            }
            return hr;
        }

        internal unsafe int GetRefCount()
        {
            if (_pUnk == null)
            {
                return 0;
            }
            NativeCom.AddRef(_pUnk);
            return (int)NativeCom.Release(_pUnk);
        }
    }

    // Rest of WrapperCore5: describing, creating and counting its native object.
    internal partial struct WrapperCore5
    {
        internal string GetInfo(ESRI.ArcGISExplorer.Data.Row wrapper)
        {
            return wrapper.GetType().Name + " #" + _uid;
        }

        internal unsafe int CoCreate(ESRI.ArcGISExplorer.Data.Row wrapper, _GUID* clsid)
        {
            IUnknown* pUnk = null;
            int hr = ComCreation.Create(clsid, &pUnk);
            if (hr >= 0)
            {
                // The new object's one reference passes to the wrapper.
                AttachNew(wrapper, pUnk);
            }
            return hr;
        }

        internal unsafe int GetRefCount()
        {
            if (_pUnk == null)
            {
                return 0;
            }
            NativeCom.AddRef(_pUnk);
            return (int)NativeCom.Release(_pUnk);
        }
    }

    // Rest of WrapperCore6: describing, creating and counting its native object.
    internal partial struct WrapperCore6
    {
        internal string GetInfo(ESRI.ArcGISExplorer.Data.Domain wrapper)
        {
            return wrapper.GetType().Name + " #" + _uid;
        }

        internal unsafe int CoCreate(ESRI.ArcGISExplorer.Data.Domain wrapper, _GUID* clsid)
        {
            IUnknown* pUnk = null;
            int hr = ComCreation.Create(clsid, &pUnk);
            if (hr >= 0)
            {
                // The new object's one reference passes to the wrapper.
                AttachNew(wrapper, pUnk);
            }
            return hr;
        }

        internal unsafe int GetRefCount()
        {
            if (_pUnk == null)
            {
                return 0;
            }
            NativeCom.AddRef(_pUnk);
            return (int)NativeCom.Release(_pUnk);
        }
    }

    // Rest of WrapperCore7: describing, creating and counting its native object.
    internal partial struct WrapperCore7
    {
        internal string GetInfo(ESRI.ArcGISExplorer.Data.Internal.RecordSet wrapper)
        {
            return wrapper.GetType().Name + " #" + _uid;
        }

        internal unsafe int CoCreate(ESRI.ArcGISExplorer.Data.Internal.RecordSet wrapper, _GUID* clsid)
        {
            IUnknown* pUnk = null;
            int hr = ComCreation.Create(clsid, &pUnk);
            if (hr >= 0)
            {
                // The new object's one reference passes to the wrapper.
                AttachNew(wrapper, pUnk);
            }
            return hr;
        }

        internal unsafe int GetRefCount()
        {
            if (_pUnk == null)
            {
                return 0;
            }
            NativeCom.AddRef(_pUnk);
            return (int)NativeCom.Release(_pUnk);
        }
    }

    // Rest of ColumnCollectionCore: describing, creating and counting its native object.
    internal partial struct ColumnCollectionCore
    {
        internal string GetInfo(ESRI.ArcGISExplorer.Data.ColumnCollection wrapper)
        {
            return wrapper.GetType().Name + " #" + _uid;
        }

        internal unsafe int CoCreate(ESRI.ArcGISExplorer.Data.ColumnCollection wrapper, _GUID* clsid)
        {
            IUnknown* pUnk = null;
            int hr = ComCreation.Create(clsid, &pUnk);
            if (hr >= 0)
            {
                // The new object's one reference passes to the wrapper.
                AttachNew(wrapper, pUnk);
            }
            return hr;
        }

        internal unsafe int GetRefCount()
        {
            if (_pUnk == null)
            {
                return 0;
            }
            NativeCom.AddRef(_pUnk);
            return (int)NativeCom.Release(_pUnk);
        }
    }

    // Rest of ColumnCore: describing, creating and counting its native object.
    internal partial struct ColumnCore
    {
        internal string GetInfo(ESRI.ArcGISExplorer.Data.Column wrapper)
        {
            return wrapper.GetType().Name + " #" + _uid;
        }

        internal unsafe int CoCreate(ESRI.ArcGISExplorer.Data.Column wrapper, _GUID* clsid)
        {
            IUnknown* pUnk = null;
            int hr = ComCreation.Create(clsid, &pUnk);
            if (hr >= 0)
            {
                // The new object's one reference passes to the wrapper.
                AttachNew(wrapper, pUnk);
            }
            return hr;
        }

        internal unsafe int GetRefCount()
        {
            if (_pUnk == null)
            {
                return 0;
            }
            NativeCom.AddRef(_pUnk);
            return (int)NativeCom.Release(_pUnk);
        }
    }

    // Rest of CursorCore: describing, creating and counting its native object.
    internal partial struct CursorCore
    {
        internal string GetInfo(ESRI.ArcGISExplorer.Data.Cursor wrapper)
        {
            return wrapper.GetType().Name + " #" + _uid;
        }

        internal unsafe int CoCreate(ESRI.ArcGISExplorer.Data.Cursor wrapper, _GUID* clsid)
        {
            IUnknown* pUnk = null;
            int hr = ComCreation.Create(clsid, &pUnk);
            if (hr >= 0)
            {
                // The new object's one reference passes to the wrapper.
                AttachNew(wrapper, pUnk);
            }
            return hr;
        }

        internal unsafe int GetRefCount()
        {
            if (_pUnk == null)
            {
                return 0;
            }
            NativeCom.AddRef(_pUnk);
            return (int)NativeCom.Release(_pUnk);
        }
    }

    // Rest of DataFileDataCore: describing, creating and counting its native object.
    internal partial struct DataFileDataCore
    {
        internal string GetInfo(ESRI.ArcGISExplorer.Data.DataFileData wrapper)
        {
            return wrapper.GetType().Name + " #" + _uid;
        }

        internal unsafe int CoCreate(ESRI.ArcGISExplorer.Data.DataFileData wrapper, _GUID* clsid)
        {
            IUnknown* pUnk = null;
            int hr = ComCreation.Create(clsid, &pUnk);
            if (hr >= 0)
            {
                // The new object's one reference passes to the wrapper.
                AttachNew(wrapper, pUnk);
            }
            return hr;
        }

        internal unsafe int GetRefCount()
        {
            if (_pUnk == null)
            {
                return 0;
            }
            NativeCom.AddRef(_pUnk);
            return (int)NativeCom.Release(_pUnk);
        }
    }

    // Rest of GPDataFileCore: describing, creating and counting its native object.
    internal partial struct GPDataFileCore
    {
        internal string GetInfo(ESRI.ArcGISExplorer.Data.GPDataFile wrapper)
        {
            return wrapper.GetType().Name + " #" + _uid;
        }

        internal unsafe int CoCreate(ESRI.ArcGISExplorer.Data.GPDataFile wrapper, _GUID* clsid)
        {
            IUnknown* pUnk = null;
            int hr = ComCreation.Create(clsid, &pUnk);
            if (hr >= 0)
            {
                // The new object's one reference passes to the wrapper.
                AttachNew(wrapper, pUnk);
            }
            return hr;
        }

        internal unsafe int GetRefCount()
        {
            if (_pUnk == null)
            {
                return 0;
            }
            NativeCom.AddRef(_pUnk);
            return (int)NativeCom.Release(_pUnk);
        }
    }

    // Rest of GPRasterDataCore: describing, creating and counting its native object.
    internal partial struct GPRasterDataCore
    {
        internal string GetInfo(ESRI.ArcGISExplorer.Data.GPRasterData wrapper)
        {
            return wrapper.GetType().Name + " #" + _uid;
        }

        internal unsafe int CoCreate(ESRI.ArcGISExplorer.Data.GPRasterData wrapper, _GUID* clsid)
        {
            IUnknown* pUnk = null;
            int hr = ComCreation.Create(clsid, &pUnk);
            if (hr >= 0)
            {
                // The new object's one reference passes to the wrapper.
                AttachNew(wrapper, pUnk);
            }
            return hr;
        }

        internal unsafe int GetRefCount()
        {
            if (_pUnk == null)
            {
                return 0;
            }
            NativeCom.AddRef(_pUnk);
            return (int)NativeCom.Release(_pUnk);
        }
    }

    // Rest of GPRecordSetCore: describing, creating and counting its native object.
    internal partial struct GPRecordSetCore
    {
        internal string GetInfo(ESRI.ArcGISExplorer.Data.GPRecordSet wrapper)
        {
            return wrapper.GetType().Name + " #" + _uid;
        }

        internal unsafe int CoCreate(ESRI.ArcGISExplorer.Data.GPRecordSet wrapper, _GUID* clsid)
        {
            IUnknown* pUnk = null;
            int hr = ComCreation.Create(clsid, &pUnk);
            if (hr >= 0)
            {
                // The new object's one reference passes to the wrapper.
                AttachNew(wrapper, pUnk);
            }
            return hr;
        }

        internal unsafe int GetRefCount()
        {
            if (_pUnk == null)
            {
                return 0;
            }
            NativeCom.AddRef(_pUnk);
            return (int)NativeCom.Release(_pUnk);
        }
    }

    // Rest of IndexCore: describing, creating and counting its native object.
    internal partial struct IndexCore
    {
        internal string GetInfo(ESRI.ArcGISExplorer.Data.Index wrapper)
        {
            return wrapper.GetType().Name + " #" + _uid;
        }

        internal unsafe int CoCreate(ESRI.ArcGISExplorer.Data.Index wrapper, _GUID* clsid)
        {
            IUnknown* pUnk = null;
            int hr = ComCreation.Create(clsid, &pUnk);
            if (hr >= 0)
            {
                // The new object's one reference passes to the wrapper.
                AttachNew(wrapper, pUnk);
            }
            return hr;
        }

        internal unsafe int GetRefCount()
        {
            if (_pUnk == null)
            {
                return 0;
            }
            NativeCom.AddRef(_pUnk);
            return (int)NativeCom.Release(_pUnk);
        }
    }

    // Rest of WrapperCore4: describing, creating and counting its native object.
    internal partial struct WrapperCore4
    {
        internal string GetInfo(ESRI.ArcGISExplorer.Data.ArcSDEConnectionProperties wrapper)
        {
            return wrapper.GetType().Name + " #" + _uid;
        }

        internal unsafe int CoCreate(ESRI.ArcGISExplorer.Data.ArcSDEConnectionProperties wrapper, _GUID* clsid)
        {
            IUnknown* pUnk = null;
            int hr = ComCreation.Create(clsid, &pUnk);
            if (hr >= 0)
            {
                // The new object's one reference passes to the wrapper.
                AttachNew(wrapper, pUnk);
            }
            return hr;
        }

        internal unsafe int GetRefCount()
        {
            if (_pUnk == null)
            {
                return 0;
            }
            NativeCom.AddRef(_pUnk);
            return (int)NativeCom.Release(_pUnk);
        }
    }

    // Rest of VersionInfoCore: describing, creating and counting its native object.
    internal partial struct VersionInfoCore
    {
        internal string GetInfo(ESRI.ArcGISExplorer.Data.VersionInfo wrapper)
        {
            return wrapper.GetType().Name + " #" + _uid;
        }

        internal unsafe int CoCreate(ESRI.ArcGISExplorer.Data.VersionInfo wrapper, _GUID* clsid)
        {
            IUnknown* pUnk = null;
            int hr = ComCreation.Create(clsid, &pUnk);
            if (hr >= 0)
            {
                // The new object's one reference passes to the wrapper.
                AttachNew(wrapper, pUnk);
            }
            return hr;
        }

        internal unsafe int GetRefCount()
        {
            if (_pUnk == null)
            {
                return 0;
            }
            NativeCom.AddRef(_pUnk);
            return (int)NativeCom.Release(_pUnk);
        }
    }
}
