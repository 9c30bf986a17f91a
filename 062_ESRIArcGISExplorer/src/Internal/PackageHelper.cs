/*
 * Holds native-pointer wrappers for the package helper and string list interfaces, plus a
 * PackageHelper class that picks certain notes out of a map item collection. Each wrapper
 * implements IDisposableWrapper: OnReleased clears the pointer and sets the disposed flag, and
 * GetDescriptor reports the interface type name. PackageHelper is bound to its constructing thread
 * through EntryPoint, like the other wrapped classes.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGISExplorer;
using System.ComponentModel;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;

namespace ESRI.ArcGISExplorer.Internal
{
    internal class PackageHelperRef : IDisposableWrapper
    {
        private IntPtr _ptr;
        private bool _disposed;

        public PackageHelperRef()
        {
            _ptr = IntPtr.Zero;
        }

        void IDisposableWrapper.OnReleased()
        {
            _ptr = IntPtr.Zero;
            _disposed = true;
        }

        string IDisposableWrapper.GetDescriptor()
        {
            return typeof(ArcGISFileHelperLib.IPackageHelper).Name;
        }
    }

    internal class StringListRef : IDisposableWrapper
    {
        private IntPtr _ptr;
        private bool _disposed;

        public StringListRef()
        {
            _ptr = IntPtr.Zero;
        }

        void IDisposableWrapper.OnReleased()
        {
            _ptr = IntPtr.Zero;
            _disposed = true;
        }

        string IDisposableWrapper.GetDescriptor()
        {
            return typeof(ArcGISFileHelperLib.IStringList).Name;
        }

        /// <summary>
        /// True when the wrapper holds no native pointer, either because none was assigned or
        /// because OnReleased cleared it.
        /// </summary>
        public static bool operator !(StringListRef wrapper)
        {
            return wrapper._ptr == IntPtr.Zero;
        }
    }

    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed partial class PackageHelper
    {
        private protected uint _threadId;
        private protected readonly PackageHelperRef _iPackageHelper;
        private readonly StringListRef _iPackageContents;

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        private protected void OnConstruction()
        {
            _threadId = GetCurrentThreadId();
            Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private protected void EntryPoint()
        {
            if (GetCurrentThreadId() != _threadId)
            {
                if (0 == _threadId)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private protected void BaseClassOnly()
        {
        }

        /// <summary>
        /// Adds to processed each Note whose Graphic and geometry are non-null and whose graphic Id
        /// equals -1, and skips all other items. Each match is inserted at index 0, so matches land
        /// ahead of existing entries and in reverse order: items [n1, layer, n2] with both notes
        /// qualifying give [n2, n1, ...existing].
        /// </summary>
        public void PrepareMapItems(MapItemCollection items, MapItemCollection processed)
        {
            Note n = null;
            EntryPoint();
            foreach (MapItem item in items)
            {
                n = item as Note;
                if (n != null && n.Graphic != null &&
                    n.Graphic.Geometry != null && n.Graphic.Id == -1)
                {
                    processed.Insert(0, n);
                }
            }
        }

    }
}
