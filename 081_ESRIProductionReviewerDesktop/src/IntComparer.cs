using System;
using System.Collections.Generic;

namespace ESRI.Production.Reviewer.Desktop
{
  /// <summary>
  /// Comparer for use by SortedList when sorting integers.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public class IntComparer : IComparer<int>
  {
    eSortOrder m_IntSortOrder = eSortOrder.eAscending;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="eSortOrder">sort order</param>
    public IntComparer(eSortOrder eSortOrder)
    {
      m_IntSortOrder = eSortOrder;
    }

    #region IComparer<int> Members

    /// <summary>
    /// Defined per requirements of IComparer<int> interface
    /// </summary>
    /// <param name="x">first integer being compared</param>
    /// <param name="y">second integer being compared</param>
    /// <returns></returns>
    public int Compare(int x, int y)
    {
      // Swapping the operands reverses the order. Any value other than eDescending sorts
      // ascending, which matches the field's default.
      if (m_IntSortOrder == eSortOrder.eDescending)
        return y.CompareTo(x);
      else
        return x.CompareTo(y);
    }

    #endregion
  }
}
