// Stands in for the control suite's node image list (the LeftImages of Infragistics.Win.UltraWinTree.UltraTreeNode):
// the images drawn left of a node's text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win.UltraWinTree
{
    public class LeftImagesCollection : IEnumerable<Image>
    {
        private readonly List<Image> m_oImages = new List<Image>();
        private readonly Action m_oChanged;

        internal LeftImagesCollection(Action oChanged)
        {
            m_oChanged = oChanged;
        }

        public int Count
        {
            get { return m_oImages.Count; }
        }

        public Image this[int index]
        {
            get { return m_oImages[index]; }
        }

        public int Add(object oImage)
        {
            m_oImages.Add(oImage as Image);
            m_oChanged();
            return m_oImages.Count - 1;
        }

        public void Clear()
        {
            m_oImages.Clear();
            m_oChanged();
        }

        public IEnumerator<Image> GetEnumerator()
        {
            return m_oImages.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Lets go of the images (the list is emptied).
        /// </summary>
        public void Dispose()
        {
            Clear();
        }
    }
}
