/*
 * Provides two non-generic IComparer implementations for sorting CatalogItem objects, for example
 * in an ArrayList. CIFieldComparer compares the field named at construction, and
 * CIDistanceComparer orders by Distance. Both throw ArgumentException when either argument is not
 * a CatalogItem, null included.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.SearchCore.Properties;

namespace ESRI.ArcGISExplorer.SearchCore
{
    public class CIFieldComparer : IComparer
    {
        private string sortFieldComparer;
        private CompareInfo cmprInfo;
        private CompareOptions cmprOptions = CompareOptions.None;

        /// <summary>
        /// sortField is matched case-insensitively in Compare. compareInfo and compareOptions drive
        /// the string comparisons but not the date comparison.
        /// </summary>
        public CIFieldComparer(string sortField, CompareInfo compareInfo, CompareOptions compareOptions)
        {
            sortFieldComparer = sortField;
            cmprInfo = compareInfo;
            cmprOptions = compareOptions;
        }
        public int Compare(object x, object y)
        {
            CatalogItem cx;
            if (x is CatalogItem)
                cx = x as CatalogItem;
            else
                throw new ArgumentException("Object is not of type CatalogItem.");

            CatalogItem cy;
            if (y is CatalogItem)
                cy = y as CatalogItem;
            else
                throw new ArgumentException("Object is not of type CatalogItem.");


            //do the comparison
            if (sortFieldComparer.ToLower() == "Type".ToLower())
                return cmprInfo.Compare(cx.Type, cy.Type, cmprOptions);
            else if (sortFieldComparer.ToLower() == "Title".ToLower())
                return cmprInfo.Compare(cx.Title, cy.Title, cmprOptions);
            else if (sortFieldComparer.ToLower() == "SpatialReference".ToLower())
            {
                // Only the text before the first semicolon is compared, and as a string: for
                // 4326;x against 102100;y the keys are 4326 and 102100, and 102100 sorts first
                // because 1 precedes 4.
                string wkidx = cx.SpatialReference.Split(';')[0];
                string wkidy = cy.SpatialReference.Split(';')[0];
                return cmprInfo.Compare(wkidx, wkidy, cmprOptions);
            }
            else if (sortFieldComparer.ToLower() == "DataLastModifiedTime".ToLower())
            {
                // Empty or null dates become DateTime.MaxValue, so undated items sort last. Other
                // values are parsed by Convert.ToDateTime under the current culture and throw
                // FormatException if unparseable.
                DateTime modiTimex = string.IsNullOrEmpty(cx.Date) ? DateTime.MaxValue : Convert.ToDateTime(cx.Date);
                DateTime modiTimey = string.IsNullOrEmpty(cy.Date) ? DateTime.MaxValue : Convert.ToDateTime(cy.Date);
                return modiTimex.CompareTo(modiTimey);
            }
            else
                return cmprInfo.Compare(cx.Type, cy.Type, cmprOptions);
        }
    }
    public class CIDistanceComparer : IComparer
    {
        public CIDistanceComparer()
        {
        }
        public int Compare(object x, object y)
        {
            CatalogItem cx;
            if (x is CatalogItem)
                cx = x as CatalogItem;
            else
                throw new ArgumentException("Object is not of type CatalogItem.");

            CatalogItem cy;
            if (y is CatalogItem)
                cy = y as CatalogItem;
            else
                throw new ArgumentException("Object is not of type CatalogItem.");

            // Ascending order, so items left at the default Double.MaxValue come after all
            // measured ones.
            return (cx.Distance.CompareTo(cy.Distance));
        }
    }
}
