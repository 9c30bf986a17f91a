/*
 * A first-in, first-out buffer built on List. Push appends at the end, while Peek and Pop read
 * index 0, so vertices come out in the order they went in.
 */
using System;
using System.Collections.Generic;

namespace QuickGraph.Collections
{
    [Serializable]
    public class VertexBuffer<TVertex> : List<TVertex>
    {
        public VertexBuffer()
        {}

        public TVertex Peek()
        {
            if (this.Count == 0)
                throw new InvalidOperationException("Buffer is empty");
            return this[0];
        }

        public void Push(TVertex v)
        {
            // For value-type vertices this comparison is always false, so only null references are
            // rejected.
            if (v == null)
                throw new ArgumentNullException("v");
            base.Add(v);
        }

        public TVertex Pop()
        {
            if (this.Count == 0)
                throw new InvalidOperationException("Buffer is empty");

            TVertex v = this[0];
            // RemoveAt(0) shifts every remaining element down, so each Pop costs time proportional
            // to Count.
            this.RemoveAt(0);
            return v;
        }
    }
}
