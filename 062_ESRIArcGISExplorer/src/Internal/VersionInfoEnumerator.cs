/*
 * Enumerates VersionInfo items over a native version-info enumerator held in a wrapper, with a
 * separate handle for the current item; the constructor sets both fields before calling Reset, and
 * Dispose follows the standard disposing pattern with finalization suppressed.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGISExplorer.Data;

namespace ESRI.ArcGISExplorer.Internal
{
    internal partial class VersionInfoEnumerator : IEnumerator<VersionInfo>
    {
        private readonly EnumVersionInfoWrapper _ipEnumerator;
        private readonly VersionInfoHandle _ipCurrentItem;

        internal unsafe VersionInfoEnumerator(esriGeoDatabase.IEnumVersionInfo* iEnumerator)
        {
            _ipEnumerator = new EnumVersionInfoWrapper(iEnumerator);
            _ipCurrentItem = new VersionInfoHandle();
            Reset();
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        private void ReleaseResources()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            // Resources are released only on the explicit Dispose path, never when disposing is
            // false.
            if (disposing)
                ReleaseResources();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
