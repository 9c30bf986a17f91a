using System;
using System.Runtime.InteropServices;

namespace System.Collections.Specialized
{
    #region interface to the stl vector wrapper.

    /// <summary>
    /// a wrapper for a STL::vector
    /// </summary>
    [Guid("A55538DF-1B91-4bf3-B85C-0A7B621D8598")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISTLVector
    {
        /// <summary>
        /// Returns the number of elements in the vector
        /// </summary>
        int size { get; }

        /// <summary>
        /// Adds the passed in object to the end of the vector. 
        /// </summary>
        /// <param name="o">The item to add to the vector</param>
        void push_back(Object o);

        /// <summary>
        /// Returns true if there are elements in the vector.
        /// </summary>
        bool empty { get; }

        /// <summary>
        /// removes all elements from the vector
        /// </summary>
        void clear();

        /// <summary>
        /// sorts the elements into acceding order.  Exception thrown if elements are not sortable.
        /// </summary>
        void sort();

        /// <summary>
        /// Gets the object at a specified postion
        /// </summary>
        /// <param name="intIndex"></param>
        /// <returns></returns>
        Object GetAt(int intIndex);
    }

    #endregion
}
