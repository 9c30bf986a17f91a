/*
 * Orders integers ascending or descending for sorting, with the direction fixed when the comparer
 * is built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;

using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Desktop.Internal.Utility;
using System.Collections;

namespace ESRI.Reviewer.Desktop
{
    #region Comparer Classes
    class IntComparer : IComparer<int>
    {
        public IntComparer(eSortOrder _sortOrder)
        {
            m_Sortord = _sortOrder;
        }

        #region IComparer<int> Members
        eSortOrder m_Sortord;
        /// <summary>
        /// Any order other than eDescending sorts ascending; for example, x=3 and y=7 give -4
        /// ascending, so 3 comes first, and 4 descending, so 7 comes first.
        /// </summary>
        public int Compare(int x, int y)
        {
            if (eSortOrder.eDescending == m_Sortord)
                return y - x;

            return x - y;
        }

        #endregion
    }
    #endregion
}
