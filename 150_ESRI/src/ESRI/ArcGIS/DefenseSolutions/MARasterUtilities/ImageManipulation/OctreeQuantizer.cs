/*
 * Reduces an image to an 8-bit palette by octree colour quantization, plugged into the base
 * Quantizer's two passes. The first pass adds every pixel to the Octree, where each level splits
 * on one more bit of red, green and blue and leaves sum the pixels that reach them. When the
 * palette is requested, the deepest inner nodes are folded into leaves until at most maxColors
 * leaves remain, and each leaf's mean colour gets a palette index in tree order. The second pass
 * follows each pixel down the tree to a leaf and returns that leaf's index, so GetPalette must run
 * before QuantizePixel.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.ImageManipulation
{
    /// <summary>
    /// Octree colour quantizer: every pixel is added to a tree that branches on one bit of red,
    /// green and blue per level; leaves are merged, deepest first, until no more than maxColors
    /// remain. Each leaf's colour is the mean of the pixels that reached it.
    /// </summary>
    public class OctreeQuantizer : Quantizer
    {
        /// <summary>
        /// Built once per quantizer and filled by every call of the first pass, so an instance is
        /// meant for one image.
        /// </summary>
        private Octree m_Octree;
        private int m_MaxColors;

        /// <param name="maxColors">Palette size, at most 255.</param>
        /// <param name="maxColorBits">Bits per channel the tree looks at, 1 to 8.</param>
        public OctreeQuantizer(int maxColors, int maxColorBits)
            : base(false)
        {
            if (maxColors > 255)
                throw new ArgumentOutOfRangeException("maxColors", maxColors, "The number of colors should be less than 256");
            if ((maxColorBits < 1) || (maxColorBits > 8))
                throw new ArgumentOutOfRangeException("maxColorBits", maxColorBits, "This should be between 1 and 8");
            m_Octree = new Octree(maxColorBits);
            m_MaxColors = maxColors;
        }

        protected override void InitialQuantizePixel(Color pixel)
        {
            m_Octree.AddColor(pixel);
        }

        protected override byte QuantizePixel(Color pixel)
        {
            return (byte)m_Octree.GetPaletteIndex(pixel);
        }

        protected override ColorPalette GetPalette(ColorPalette original)
        {
            // Reduction happens here, after every pixel has been added.
            ArrayList palette = m_Octree.Palletize(m_MaxColors);
            for (int index = 0; index < palette.Count && index < original.Entries.Length; index++)
                original.Entries[index] = (Color)palette[index];
            // Unused entries become opaque black; e.g. 200 colours in a 256-entry palette leave
            // entries 200 to 255 black.
            for (int index = palette.Count; index < original.Entries.Length; index++)
                original.Entries[index] = Color.FromArgb(255, 0, 0, 0);
            return original;
        }

        private class Octree
        {
            /// <summary>
            /// Level 0 tests the top bit of each channel, so deeper levels separate ever finer
            /// shades.
            /// </summary>
            private static readonly int[] mask = new int[8] { 0x80, 0x40, 0x20, 0x10, 0x08, 0x04, 0x02, 0x01 };
            private OctreeNode m_Root;
            private int m_LeafCount;
            /// <summary>
            /// One linked list per level of inner nodes that can still be folded, newest first,
            /// threaded through NextReducible.
            /// </summary>
            private OctreeNode[] m_ReducibleNodes;
            private int m_MaxColorBits;

            public Octree(int maxColorBits)
            {
                m_MaxColorBits = maxColorBits;
                m_LeafCount = 0;
                m_ReducibleNodes = new OctreeNode[9];
                // The root is an inner node at level 0 unless maxColorBits made level 0 a leaf
                // level, which the constructor's range check rules out.
                m_Root = new OctreeNode(0, m_MaxColorBits, this);
            }

            public int Leaves
            {
                get { return m_LeafCount; }
                set { m_LeafCount = value; }
            }

            public OctreeNode[] ReducibleNodes
            {
                get { return m_ReducibleNodes; }
            }

            public void AddColor(Color pixel)
            {
                m_Root.AddColor(pixel, m_MaxColorBits, 0, this);
            }

            /// <summary>
            /// Merges the children of the deepest reducible node into it.
            /// </summary>
            public void Reduce()
            {
                // Leaves sit at level m_MaxColorBits and are never listed, so the search starts
                // one level up and climbs to the first non-empty list.
                int index = m_MaxColorBits - 1;
                while ((index > 0) && (m_ReducibleNodes[index] == null))
                    index--;
                OctreeNode node = m_ReducibleNodes[index];
                // Unlinks the node before folding it so it can't be reduced twice.
                m_ReducibleNodes[index] = node.NextReducible;
                // Because deeper levels are always emptied first, the node's children are all
                // leaves here, so the leaf count stays accurate.
                m_LeafCount -= node.Reduce();
            }

            public ArrayList Palletize(int colorCount)
            {
                while (Leaves > colorCount)
                    Reduce();
                ArrayList palette = new ArrayList(Leaves);
                int paletteIndex = 0;
                m_Root.ConstructPalette(palette, ref paletteIndex);
                return palette;
            }

            public int GetPaletteIndex(Color pixel)
            {
                return m_Root.GetPaletteIndex(pixel, 0);
            }

            /// <summary>
            /// E.g. R 200 (0xC8), G 100 (0x64), B 30 (0x1E): at level 0 only red has bit 0x80,
            /// giving 4; at level 1 red and green have 0x40, giving 6.
            /// </summary>
            public static int ChildIndex(Color pixel, int level)
            {
                return ((pixel.R & mask[level]) != 0 ? 4 : 0) |
                       ((pixel.G & mask[level]) != 0 ? 2 : 0) |
                       ((pixel.B & mask[level]) != 0 ? 1 : 0);
            }

            public class OctreeNode
            {
                private bool m_Leaf;
                private int m_PixelCount;
                private int m_Red;
                private int m_Green;
                private int m_Blue;
                private OctreeNode[] m_Children;
                private OctreeNode m_NextReducible;
                private int m_PaletteIndex;

                public OctreeNode(int level, int colorBits, Octree octree)
                {
                    // With maxColorBits 5, colours equal in their top five bits per channel share
                    // one leaf.
                    m_Leaf = (level == colorBits);
                    m_Red = m_Green = m_Blue = 0;
                    m_PixelCount = 0;
                    if (m_Leaf)
                    {
                        // Leaves are counted as they are created, which is what Palletize compares
                        // with the palette size.
                        octree.Leaves++;
                        m_NextReducible = null;
                        m_Children = null;
                    }
                    else
                    {
                        // Pushes this inner node onto the front of its level's reducible list.
                        m_NextReducible = octree.ReducibleNodes[level];
                        octree.ReducibleNodes[level] = this;
                        m_Children = new OctreeNode[8];
                    }
                }

                public OctreeNode NextReducible
                {
                    get { return m_NextReducible; }
                }

                public void AddColor(Color pixel, int colorBits, int level, Octree octree)
                {
                    if (m_Leaf)
                    {
                        // Only leaves accumulate; the sums are divided by the count when the
                        // palette is built.
                        m_PixelCount++;
                        m_Red += pixel.R;
                        m_Green += pixel.G;
                        m_Blue += pixel.B;
                    }
                    else
                    {
                        int index = ChildIndex(pixel, level);
                        OctreeNode child = m_Children[index];
                        if (child == null)
                        {
                            child = new OctreeNode(level + 1, colorBits, octree);
                            m_Children[index] = child;
                        }
                        child.AddColor(pixel, colorBits, level + 1, octree);
                    }
                }

                /// <summary>
                /// Folds all children into this node, which becomes a leaf; returns the number of
                /// leaves removed.
                /// </summary>
                public int Reduce()
                {
                    int children = 0;
                    // The node's own sums are replaced by the totals of its children.
                    m_Red = m_Green = m_Blue = 0;
                    for (int index = 0; index < 8; index++)
                    {
                        if (m_Children[index] != null)
                        {
                            m_Red += m_Children[index].m_Red;
                            m_Green += m_Children[index].m_Green;
                            m_Blue += m_Children[index].m_Blue;
                            m_PixelCount += m_Children[index].m_PixelCount;
                            ++children;
                            m_Children[index] = null;
                        }
                    }
                    m_Leaf = true;
                    // Several children become one leaf, so e.g. three children lower the leaf
                    // count by two.
                    return children - 1;
                }

                public void ConstructPalette(ArrayList palette, ref int paletteIndex)
                {
                    if (m_Leaf)
                    {
                        // Indices are handed out depth-first in child-index order, matching the
                        // order of palette entries.
                        m_PaletteIndex = paletteIndex++;
                        // Integer division truncates; e.g. two pixels with red 10 and 13 give 23 /
                        // 2 = 11.
                        palette.Add(Color.FromArgb(m_Red / m_PixelCount, m_Green / m_PixelCount, m_Blue / m_PixelCount));
                    }
                    else
                    {
                        for (int index = 0; index < 8; index++)
                        {
                            if (m_Children[index] != null)
                                m_Children[index].ConstructPalette(palette, ref paletteIndex);
                        }
                    }
                }

                /// <summary>
                /// Follows the pixel's bits down to a leaf. A colour that was never added stops at
                /// the last node on its path and takes the nearest existing child.
                /// </summary>
                public int GetPaletteIndex(Color pixel, int level)
                {
                    if (m_Leaf)
                        return m_PaletteIndex;
                    int index = ChildIndex(pixel, level);
                    if (m_Children[index] != null)
                        return m_Children[index].GetPaletteIndex(pixel, level + 1);
                    // A colour whose branch doesn't exist takes the lowest-numbered existing
                    // child, not the child closest in colour.
                    for (int other = 0; other < 8; other++)
                    {
                        if (m_Children[other] != null)
                            return m_Children[other].GetPaletteIndex(pixel, level + 1);
                    }
                    // Reached only by a node with no children at all; the pixel then maps to
                    // palette entry 0.
                    return 0;
                }
            }
        }
    }
}
