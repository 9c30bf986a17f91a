// Written from its callers: CoreGraphicsLayerWrapper keeps the graphics it handed to the native layer here, with the
// ids the native layer gave them.
using System.Collections.Generic;
using System.Linq;
using Esri.ArcGISRuntime.Layers;

namespace RuntimeCoreNet
{
    /// <summary>
    /// A two-way map between displayed graphics and their native ids.
    /// </summary>
    internal class GraphicIdMap
    {
        private readonly Dictionary<Graphic, int> m_ids = new Dictionary<Graphic, int>();
        private readonly Dictionary<int, Graphic> m_graphics = new Dictionary<int, Graphic>();

        public IEnumerable<Graphic> Graphics
        {
            get { return m_ids.Keys; }
        }

        public IEnumerable<int> Ids
        {
            get { return m_graphics.Keys; }
        }

        public void Add(Graphic graphic, int id)
        {
            m_ids[graphic] = id;
            m_graphics[id] = graphic;
        }

        public void Remove(Graphic graphic)
        {
            int id;
            if (m_ids.TryGetValue(graphic, out id))
            {
                m_ids.Remove(graphic);
                m_graphics.Remove(id);
            }
        }

        /// <summary>Returns the graphic's id, or -1 when it is not displayed.</summary>
        public int Lookup(Graphic graphic)
        {
            int id;
            return graphic != null && m_ids.TryGetValue(graphic, out id) ? id : -1;
        }

        /// <summary>Returns the displayed graphics of the ids; unknown ids are skipped.</summary>
        public List<Graphic> LookupRange(IEnumerable<int> ids)
        {
            var result = new List<Graphic>();
            if (ids == null)
                return result;
            foreach (var id in ids)
            {
                Graphic graphic;
                if (m_graphics.TryGetValue(id, out graphic))
                    result.Add(graphic);
            }
            return result;
        }

        public void Clear()
        {
            m_ids.Clear();
            m_graphics.Clear();
        }
    }
}
