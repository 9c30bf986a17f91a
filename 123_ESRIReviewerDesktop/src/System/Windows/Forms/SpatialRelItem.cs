/*
 * Holds one spatial-relationship choice: a display name, a spatial relation value and a visibility
 * flag. Items sort by the relation's numeric value, so a sorted list follows the relation's value
 * order, not the alphabetical order of the names.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using System.ComponentModel;

namespace System.Windows.Forms
{
    /// <summary>
    /// Kept out of COM because it is only used as a plain .NET value.
    /// </summary>
    [ComVisible(false)]
    public class SpatialRelItem : System.IComparable<SpatialRelItem>
    {
        private ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum m_eSpatialRel;
        private string m_strSpatialRelName;
        /// <summary>
        /// Only stored here; this class never reads it for its own logic.
        /// </summary>
        private bool m_blnVisible;

        /// <summary>
        /// Takes the three values unchanged, with no checks.
        /// </summary>
        public SpatialRelItem(string strSpatialRelName, ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum eSpatialRel, bool blnVisible)
        {
            m_strSpatialRelName = strSpatialRelName;
            m_eSpatialRel = eSpatialRel;
            m_blnVisible = blnVisible;
        }

        public string Name
        {
            get
            {
                return m_strSpatialRelName;
            }
            set
            {
                m_strSpatialRelName = value;
            }
        }

        public bool Visible
        {
            get
            {
                return m_blnVisible;
            }
            set
            {
                m_blnVisible = value;
            }
        }
        public esriSpatialRelEnum SpatialRel
        {
            get
            {
                return m_eSpatialRel;
            }
            set
            {
                m_eSpatialRel = value;
            }
        }

        #region IComparable<SpatialRelItem> Members

        /// <summary>
        /// Casting both relations to int compares their numeric values. A relation with value 1
        /// against one with value 3 gives a negative result, so the first sorts earlier. The names
        /// and visibility play no part, so two items with the same relation compare as equal.
        /// </summary>
        public int CompareTo(SpatialRelItem other)
        {
            int iMyRel = (int)m_eSpatialRel;
            int iOtherRel = (int)other.m_eSpatialRel;

            return iMyRel.CompareTo(iOtherRel);
        }

        #endregion
    }
}
