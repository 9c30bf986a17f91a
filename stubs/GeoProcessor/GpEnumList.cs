// Stands in for the engine's list enumerator (IGpEnumList) handed back by the List* methods: walks a list
// of names and answers "" at the end.
using System.Collections.Generic;

namespace ESRI.ArcGIS.Geoprocessing
{
    internal class GpEnumList : IGpEnumList
    {
        private readonly List<string> _names;
        private int _next;

        internal GpEnumList(IEnumerable<string> names)
        {
            _names = new List<string>(names);
        }

        public string Next()
        {
            if (_next >= _names.Count)
                return "";
            return _names[_next++];
        }

        public void Reset()
        {
            _next = 0;
        }
    }
}
