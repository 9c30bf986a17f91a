// Written from its callers.
using System;

namespace ESRI.ArcGIS.WebServices.VFileLib
{
	/// <summary>
	/// The page bitmap of a bundle index: bit n set means virtual page n is stored. The bits are held
	/// in little-endian 32-bit words as read from the file, bit n in word n / 32 at position n % 32.
	/// </summary>
	public class BitSet
	{
		private uint[] m_words;
		private int m_nBits;
		private int m_nBitsSet;
		private int m_posLastBit;

		public BitSet(byte[] mapIds, int size, int nBits, int nBitsSet, int posLastBit)
		{
			m_words = new uint[size > 0 ? size : 0];
			if (mapIds != null)
			{
				for (int i = 0; i < m_words.Length && (i * 4 + 3) < mapIds.Length; i++)
					m_words[i] = BitConverter.ToUInt32(mapIds, i * 4);
			}
			m_nBits = Math.Min(nBits, m_words.Length * 32);
			m_nBitsSet = nBitsSet;
			m_posLastBit = posLastBit;
		}

		/// <summary>
		/// The number of bits the set manages.
		/// </summary>
		public int GetSize()
		{
			return m_nBits;
		}

		public bool IsSet(int bit)
		{
			if (bit < 0 || bit >= m_nBits)
				return false;
			return (m_words[bit >> 5] & (1u << (bit & 31))) != 0;
		}

		/// <summary>
		/// The first set bit after the given one (-1 starts from the beginning); -1 when there is none.
		/// </summary>
		public int GetNextSet(int after)
		{
			for (int bit = after + 1; bit < m_nBits; bit++)
			{
				if (IsSet(bit))
					return bit;
			}
			return -1;
		}

		/// <summary>
		/// The number of set bits.
		/// </summary>
		public int Count()
		{
			return Count(m_nBits - 1);
		}

		/// <summary>
		/// The number of set bits from the first up to and including the given one.
		/// </summary>
		public int Count(int upTo)
		{
			int count = 0;
			for (int bit = 0; bit <= upTo && bit < m_nBits; bit++)
			{
				if (IsSet(bit))
					count++;
			}
			return count;
		}
	}
}
