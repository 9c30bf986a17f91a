/*
 * An edge that carries a mutable tag value and raises TagChanged only when an assignment actually
 * changes the tag.
 */
using System;

namespace QuickGraph
{
    public class TaggedEdge<TVertex, TTag>
        : Edge<TVertex>
    {
        private TTag tag;

        public TaggedEdge(TVertex source, TVertex target, TTag tag)
            : base(source, target)
        {
            this.tag = tag;
        }

        public TTag Tag
        {
            get { return tag; }
            set
            {
                // Object.Equals handles null on either side. Assigning a value equal to the
                // current tag raises no event.
                if (!Object.Equals(tag, value))
                {
                    tag = value;
                    this.OnTagChanged(EventArgs.Empty);
                }
            }
        }


        public event EventHandler TagChanged;

        /// <summary>
        /// Subclasses can override this to react to tag changes. When there are no subscribers it
        /// does nothing.
        /// </summary>
        protected virtual void OnTagChanged(EventArgs e)
        {
            if (TagChanged != null)
                TagChanged(this, e);
        }
    }
}
