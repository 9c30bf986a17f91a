/*
 * Wraps a map feature layer as a list entry that also collects a list of field labels from that
 * layer with no duplicates. Labels come in through AddFieldName, where a differing alias is shown
 * first with the real field name in parentheses. ToString gives the display text "layer name
 * (feature class alias)", and CompareTo sorts items by that same text. Dispose drops the layer
 * reference and clears the label list, so FeatureClass and ToString must not be used afterwards.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Reviewer.Desktop;
using ESRI.Production.Reviewer.Desktop.Common;

namespace ESRI.Production.Reviewer.Desktop
{
    internal class FeatLayerListItem : IDisposable, IComparable
    {
        #region Private Members
        private bool mbIsDisposed = false;
        private ESRI.ArcGIS.Carto.IFeatureLayer mipFeatLayer = null;
        private List<string> lstFieldNames = null;
        #endregion

        #region Constructor
        /// <summary>Constructor.</summary>
        /// <param name="featLayer">reference to the feature layer in an open map.</param>
        public FeatLayerListItem(ESRI.ArcGIS.Carto.IFeatureLayer featLayer)
        {
            mipFeatLayer = featLayer;
            lstFieldNames = new List<string>();
        }
        #endregion

        #region Public methods
        /// <summary>Adds individual field name to the list holding all the relevant field names from this layer.</summary>
        /// <param name="fldName">field name string.</param>
        public void AddFieldName(string fldName)
        {
            // Skips a label already present (exact, case-sensitive match), so each label is stored
            // once.
            if (!lstFieldNames.Contains(fldName))
            {
                lstFieldNames.Add(fldName);
            }
        }

        /// <summary>Add field name, given a field name and alias. List item will only contain alias name</summary>
        /// <param name="fldName">Field name</param>
        /// <param name="fldAliasName">Field alias name</param>
        public void AddFieldName(string fldName, string fldAliasName)
        {

            // Keeps the plain field name when the alias is null, empty or equal to it; e.g. name
            // ST_NAME with alias Street Name gives "Street Name (ST_NAME)".
            string sAliasName = fldName;
            if (fldAliasName != null && fldAliasName.Length > 0)
            {
                if (fldAliasName.CompareTo(fldName) != 0)
                {
                    sAliasName = fldAliasName + " (" + sAliasName + ")";
                }
            }
            
            // The composite label, not the raw field name, is what gets stored and de-duplicated.
            AddFieldName(sAliasName);
        }
        #endregion

        #region Public properties
        public List<string> FieldNames
        {
            // Returns the live list, so callers can change it directly; it is null after Dispose.
            get { return this.lstFieldNames; }
        }

        /// <summary>Gets the feature layer.</summary>
        public ESRI.ArcGIS.Carto.IFeatureLayer FeatureLayer
        {
            get { return this.mipFeatLayer; }
        }

        /// <summary>Gets the feature class for the feature layer.</summary>
        public ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass
        {
            get { return this.mipFeatLayer.FeatureClass; }
        }
        #endregion 

        #region Overriden methods
        public override string ToString()
        {
            string sLayerFCLabel = String.Format("{0} ({1})", this.mipFeatLayer.Name, this.mipFeatLayer.FeatureClass.AliasName);
            return sLayerFCLabel;
        }
        #endregion 

        #region IDisposable Members
        protected void Dispose(bool disposing)
        {
            // Only the explicit Dispose path releases anything; the finalizer call just marks the
            // object disposed.
            if (!mbIsDisposed && disposing)
            {
                mipFeatLayer = null;
                if (lstFieldNames != null)
                {
                    lstFieldNames.Clear();
                    lstFieldNames = null;
                }
                GC.SuppressFinalize(this);
            }
            mbIsDisposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        ~FeatLayerListItem()
        {
            Dispose(false);
        }
        #endregion

        #region IComparable Members
        public int CompareTo(object obj)
        {
            // Orders items by their display labels, so a sorted list groups by layer name first.
            return this.ToString().CompareTo(obj.ToString());
        }
        #endregion
	
    }
}
