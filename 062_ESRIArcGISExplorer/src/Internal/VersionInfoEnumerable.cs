/*
 * Presents a native version-info enumerator as IEnumerable<VersionInfo> by keeping it in an
 * EnumVersionInfoWrapper; non-generic enumeration goes through the virtual GetEnumeratorNonGeneric
 * to the generic GetEnumerator, so both paths yield the same enumerator.
 */
using System.Collections;
using System.Collections.Generic;
using ESRI.ArcGISExplorer.Data;

namespace ESRI.ArcGISExplorer.Internal
{
    internal partial class VersionInfoEnumerable : IEnumerable<VersionInfo>
    {
        private readonly EnumVersionInfoWrapper _ipEnumerator;

        public unsafe VersionInfoEnumerable(esriGeoDatabase.IEnumVersionInfo* iEnumerator)
        {
            _ipEnumerator = new EnumVersionInfoWrapper(iEnumerator);
        }

        public virtual IEnumerator GetEnumeratorNonGeneric()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumeratorNonGeneric();
        }
    }
}
