/*
 * A growable object list with STL-style members. Items sit at the front of a backing array, and
 * m_intLast counts them. The array starts with 20 slots, and AddCapacity moves the used slots into
 * a larger array when push_back or resize needs room.
 */
using System;
using System.Runtime.InteropServices;

namespace System.Collections.Specialized
{
    /// <summary>
    /// Summary description for Vector.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("0FB1D240-D576-40a7-B4AF-3B69F5CA71BD")]
    public class Vector : ISTLVector
    {
        private object[] m_oArray;
        private int m_intLast = 0;
        private int m_intCapacityIncrement = 20;
        
        public Vector()
        {
            m_oArray = new object[m_intCapacityIncrement];
        }

        #region ISTLVector Members

        /// <summary>
        /// Shrinking nulls every slot from intLength to the end but keeps the array length. Growing
        /// adds intLength minus size slots: a new vector (20 slots, size 0) resized to 25 gets 45
        /// slots and size 25, with the new items reading as null.
        /// </summary>
        public void resize(int intLength)
        {
            //If the new length is less than our current array length
            //We have a little clean up to do...
            if (intLength < m_intLast)
            {
                for (int i = intLength; i < m_oArray.Length; i++)
                {
                    m_oArray[i] = null;
                }

                m_intLast = intLength;
                return;
            }

            AddCapacity(intLength - m_intLast);
            m_intLast = intLength;
        }

        public void push_back(object o)
        {
            // Grows by 20 slots when one free slot remains. With 20 slots, the 20th push_back
            // first enlarges the array to 40.
            if (m_intLast == m_oArray.Length - 1)
            {
                AddCapacity(m_intCapacityIncrement);
            }

            m_oArray[m_intLast] = o;
            m_intLast++;
            
        }

        public void clear()
        {
            for (int i = 0; i < m_oArray.Length; i++)
            {
                m_oArray[i] = null;
            }

            m_intLast = 0;
        }

        public bool empty
        {
            get
            {
                return m_intLast == 0;
            }
        }

        public int size
        {
            get
            {
                return m_intLast;
            }
        }

        /// <summary>
        /// Exchange sort in ascending order by each item's ToString, using culture-sensitive
        /// string.CompareTo. Every item below size must be non-null.
        /// </summary>
        public void sort()
        {
            for (int i = 0; i < this.size; i++)
            {
                for (int j = i + 1; j < this.size; j++)
                {
                    string sA = m_oArray[i].ToString();
                    string sB = m_oArray[j].ToString();
                    int iVal = sA.CompareTo(sB);

                    if (iVal > 0)
                    {
                        SwapItems(i, j);
                    }
                }
            }
        }
        #endregion

        public object GetAt(int intIndex)
        {
            // Reads the backing array directly, so an index at or past size but inside the array
            // returns null instead of failing.
            return m_oArray[intIndex];
        }

        private void AddCapacity(int intCount)
        {
            if (intCount == 0)
                return;

            object[] newArray = new object[m_oArray.Length + intCount];

            // Only the used slots are copied; the rest of the new array stays null.
            for (int i = 0; i < m_intLast; i++)
            {
                newArray[i] = m_oArray[i];
            }

            m_oArray = newArray;
        }

        private void SwapItems(int intIndexA, int intIndexB)
        {
            object oA = m_oArray[intIndexA];
            m_oArray[intIndexA] = m_oArray[intIndexB];
            m_oArray[intIndexB] = oA;
        }
    }
}
