using System;

namespace QuickGraph
{
    /// <summary>
    /// Edge with a string name
    /// </summary>
    /// <typeparam name="TVertex">type of the vertex</typeparam>
    [Serializable]
    public class NamedEdge<TVertex> : Edge<TVertex>
    {
        private string name;

        public NamedEdge(TVertex source, TVertex target, string name)
            : base(source, target)
        {
            this.name = name;
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public override string ToString()
        {
            // Only the name is shown. Source and target are left out, and a null name gives null.
            return Name;
        }
    }
}
