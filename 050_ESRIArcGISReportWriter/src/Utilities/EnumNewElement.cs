using System.Collections.Generic;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.ReportWriter.Utilities
{
    /// <summary>
    /// The new page layout elements of one add-to-map operation, handed out in the order they were
    /// added.
    /// </summary>
    class EnumNewElement : IEnumElement
    {
        private List<IElement> elements = new List<IElement>();
        private int next = 0;

        public void AddElement(IElement element)
        {
            if (element != null)
                elements.Add(element);
        }

        public IElement Next()
        {
            if (next >= elements.Count)
                return null;
            return elements[next++];
        }

        public void Reset()
        {
            next = 0;
        }
    }
}
