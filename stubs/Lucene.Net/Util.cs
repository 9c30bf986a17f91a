// Stand-in for the Lucene.Net 2.x full-text library (Lucene.Net.Util): the named-constant base class.
using System;

namespace Lucene.Net.Util
{
    /// <summary>A named constant (operators, field options).</summary>
    [Serializable]
    public abstract class Parameter
    {
        private readonly string name;

        protected Parameter(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
