/*
 * Quantize copies every pixel into an array and resets the tree state shared by the private
 * methods (root, leafCount, reducibleNodes), so each call starts from an empty tree. Each opaque
 * pixel goes through addColor, then reduce runs while the leaf count is above maxColors.
 * buildPalette walks the tree in child order and gives each leaf that holds pixels its palette
 * index. paletteIndex follows the same bit path for each pixel to find that index as the rows are
 * written.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace ESRI.ArcGIS.ADF.Web.Display.Drawing
{
	/// <summary>
	/// Reduces a true color image to an 8 bit palette image (for GIF and PNG8) by octree color quantization:
	/// every pixel color is added to an octree, the deepest nodes are merged until at most maxColors leaves
	/// remain, and each leaf's average color becomes a palette entry. Fully transparent pixels get one
	/// extra transparent palette entry.
	/// </summary>
	internal class OctreeQuantizer
	{
		/// <summary>
		/// At most 255, so that the extra transparent entry still fits the 256 entries of an 8 bit
		/// palette.
		/// </summary>
		private readonly int maxColors;
		private readonly int maxColorBits;

		private class Node
		{
			public bool IsLeaf;
			public int PixelCount;
			public long Red, Green, Blue;
			public Node[] Children = new Node[8];
			public int PaletteIndex;
		}

		private Node root;
		private int leafCount;
		/// <summary>
		/// Nodes that can still be merged, listed by depth. A child made at depth d goes into list
		/// d, so list 0 stays empty and reduce falls back to the root.
		/// </summary>
		private List<Node>[] reducibleNodes;

		/// <param name="maxColors">Largest number of opaque palette colors (at most 255).</param>
		/// <param name="maxColorBits">Depth of the tree, 1 to 8 bits per channel.</param>
		public OctreeQuantizer(int maxColors, int maxColorBits)
		{
			if (maxColors < 1 || maxColors > 255)
				throw new ArgumentOutOfRangeException("maxColors");
			if (maxColorBits < 1 || maxColorBits > 8)
				throw new ArgumentOutOfRangeException("maxColorBits");
			this.maxColors = maxColors;
			this.maxColorBits = maxColorBits;
		}

		public Bitmap Quantize(Bitmap source)
		{
			int width = source.Width;
			int height = source.Height;
			Color[] pixels = new Color[width * height];
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
					pixels[y * width + x] = source.GetPixel(x, y);

			root = new Node();
			leafCount = 0;
			reducibleNodes = new List<Node>[maxColorBits];
			for (int i = 0; i < maxColorBits; i++)
				reducibleNodes[i] = new List<Node>();

			bool hasTransparent = false;
			foreach (Color c in pixels)
			{
				if (c.A == 0)
				{
					hasTransparent = true;
					continue;
				}
				addColor(c);
				// Reducing after each added color keeps the leaf count at or below maxColors while
				// the image is read, not only at the end.
				while (leafCount > maxColors)
					reduce();
			}

			List<Color> palette = new List<Color>();
			buildPalette(root, palette);
			int transparentIndex = -1;
			// An image with no opaque pixels still gets one entry, so every pixel has an index to
			// write.
			if (hasTransparent || palette.Count == 0)
			{
				transparentIndex = palette.Count;
				palette.Add(Color.FromArgb(0, 0, 0, 0));
			}

			Bitmap result = new Bitmap(width, height, PixelFormat.Format8bppIndexed);
			ColorPalette colorPalette = result.Palette;
			for (int i = 0; i < palette.Count && i < colorPalette.Entries.Length; i++)
				colorPalette.Entries[i] = palette[i];
			result.Palette = colorPalette;

			BitmapData data = result.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
			try
			{
				// The buffer is a full stride long, so the bytes past the width stay zero and are
				// copied as row padding.
				byte[] row = new byte[data.Stride];
				for (int y = 0; y < height; y++)
				{
					for (int x = 0; x < width; x++)
					{
						Color c = pixels[y * width + x];
						row[x] = (byte)(c.A == 0 ? transparentIndex : paletteIndex(c));
					}
					System.Runtime.InteropServices.Marshal.Copy(row, 0, new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride), data.Stride);
				}
			}
			finally
			{
				result.UnlockBits(data);
			}
			result.SetResolution(source.HorizontalResolution, source.VerticalResolution);
			return result;
		}

		/// <summary>
		/// Takes bit (7 - level) of each channel as a three-bit index. At level 0 with R=200,
		/// G=100, B=150 the top bits are 1, 0, 1, which gives 4 | 0 | 1 = 5.
		/// </summary>
		private static int childIndex(Color c, int level)
		{
			int shift = 7 - level;
			return (((c.R >> shift) & 1) << 2) | (((c.G >> shift) & 1) << 1) | ((c.B >> shift) & 1);
		}

		private void addColor(Color c)
		{
			Node node = root;
			for (int level = 0; level < maxColorBits; level++)
			{
				// A node that reduce has turned into a leaf ends the walk, so its sums take in the
				// new color.
				if (node.IsLeaf)
					break;
				int index = childIndex(c, level);
				Node child = node.Children[index];
				if (child == null)
				{
					child = new Node();
					if (level == maxColorBits - 1)
					{
						child.IsLeaf = true;
						leafCount++;
					}
					else
					{
						reducibleNodes[level + 1 < maxColorBits ? level + 1 : level].Add(child);
					}
					node.Children[index] = child;
				}
				node = child;
			}
			node.PixelCount++;
			node.Red += c.R;
			node.Green += c.G;
			node.Blue += c.B;
		}

		/// <summary>Merges the children of the deepest reducible node into it.</summary>
		private void reduce()
		{
			// The search starts at the deepest level, so the nodes merged first are those whose
			// colors differ least.
			int level = maxColorBits - 1;
			while (level > 0 && reducibleNodes[level].Count == 0)
				level--;
			Node node;
			if (reducibleNodes[level].Count == 0)
			{
				node = root;
			}
			else
			{
				List<Node> list = reducibleNodes[level];
				node = list[list.Count - 1];
				list.RemoveAt(list.Count - 1);
			}
			int removed = 0;
			for (int i = 0; i < 8; i++)
			{
				Node child = node.Children[i];
				if (child == null)
					continue;
				mergeInto(node, child);
				if (child.IsLeaf)
					removed++;
				node.Children[i] = null;
			}
			// A node that is already a leaf, such as the root after an earlier merge, is not
			// counted a second time.
			if (!node.IsLeaf)
			{
				node.IsLeaf = true;
				leafCount++;
			}
			leafCount -= removed;
		}

		private void mergeInto(Node target, Node child)
		{
			if (!child.IsLeaf)
			{
				for (int i = 0; i < 8; i++)
				{
					if (child.Children[i] != null)
					{
						mergeInto(target, child.Children[i]);
						// Leaves deeper down are subtracted here, because reduce counts only the
						// direct children it removes.
						if (child.Children[i].IsLeaf)
							leafCount--;
					}
				}
			}
			target.PixelCount += child.PixelCount;
			target.Red += child.Red;
			target.Green += child.Green;
			target.Blue += child.Blue;
		}

		private void buildPalette(Node node, List<Color> palette)
		{
			if (node.IsLeaf)
			{
				if (node.PixelCount > 0)
				{
					node.PaletteIndex = palette.Count;
					// The palette color is the average of the leaf's channel sums: 3 pixels whose
					// red values total 600 give red 200.
					palette.Add(Color.FromArgb(255, (int)(node.Red / node.PixelCount), (int)(node.Green / node.PixelCount), (int)(node.Blue / node.PixelCount)));
				}
				return;
			}
			for (int i = 0; i < 8; i++)
				if (node.Children[i] != null)
					buildPalette(node.Children[i], palette);
		}

		private int paletteIndex(Color c)
		{
			Node node = root;
			// The walk stops at the first leaf or missing child and returns that node's
			// PaletteIndex, which buildPalette set.
			for (int level = 0; level < maxColorBits && !node.IsLeaf; level++)
			{
				Node child = node.Children[childIndex(c, level)];
				if (child == null)
					break;
				node = child;
			}
			return node.PaletteIndex;
		}
	}
}
