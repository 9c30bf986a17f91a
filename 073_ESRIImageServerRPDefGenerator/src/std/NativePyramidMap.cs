using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.ImageServer.RPDefGenerator;

namespace std
{
	/// <summary>
	/// The pyramid of a raster source: its items as layers keyed by pixel size, finest first. An
	/// item is copied into a block of its own when it is inserted (the first item of a pixel size
	/// stays) and released by Clear.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal unsafe struct NativePyramidMap
	{
		internal IntPtr Items;

		private SortedList<double, IntPtr> Levels
		{
			get
			{
				if (Items == IntPtr.Zero)
					Items = GCHandle.ToIntPtr(GCHandle.Alloc(new SortedList<double, IntPtr>()));
				return (SortedList<double, IntPtr>)GCHandle.FromIntPtr(Items).Target;
			}
		}

		internal int Count
		{
			get { return Levels.Count; }
		}

		internal void Insert(GenericRPDefGenerator.ItemAsLayer* item)
		{
			if (Levels.ContainsKey(item->PixelSize))
				return;
			GenericRPDefGenerator.ItemAsLayer* copy = (GenericRPDefGenerator.ItemAsLayer*)Module1.Allocate((uint)sizeof(GenericRPDefGenerator.ItemAsLayer));
			GenericRPDefGenerator.ItemAsLayer.CopyFrom(copy, item);
			Levels.Add(item->PixelSize, (IntPtr)copy);
		}

		/// <summary>The item of the index-th pixel size, finest first.</summary>
		internal GenericRPDefGenerator.ItemAsLayer* GetAt(int index)
		{
			return (GenericRPDefGenerator.ItemAsLayer*)Levels.Values[index];
		}

		internal void Clear()
		{
			foreach (IntPtr item in Levels.Values)
			{
				GenericRPDefGenerator.ItemAsLayer.Destroy((GenericRPDefGenerator.ItemAsLayer*)item);
				Module1.@delete((void*)item);
			}
			Levels.Clear();
		}
	}
}
