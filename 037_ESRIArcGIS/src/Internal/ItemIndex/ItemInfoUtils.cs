using System;
using System.Linq;
using ESRI.ArcGIS.ItemIndex;

namespace ESRI.ArcGIS.Internal.ItemIndex
{
    public class ItemInfoUtils
    {
        // Get the specified property value from ItemInfoValue
        public static string GetPropertyValue(ref ItemInfoValue iiv, string propName)
        {
            if (String.IsNullOrWhiteSpace(iiv.propertyNames) || String.IsNullOrWhiteSpace(iiv.propertyValues) || String.IsNullOrWhiteSpace(propName))
            {
                return String.Empty;
            }

            int iIndex = -1;
            string[] propNames = iiv.propertyNames.Split(delimiterChars);

            if (propNames == null || propNames.Count() < 1)
            {
                return String.Empty;
            }

            // Names match by exact, case-sensitive comparison; with duplicate names only the first
            // one's position is used.
            iIndex = Array.FindIndex(propNames, tok => tok == propName);
            if (iIndex < 0)
            {
                return String.Empty;
            }

            string[] propValues = iiv.propertyValues.Split(delimiterChars);
            // Fewer values than names means the pair is treated as absent, not as an error.
            if (propValues == null || iIndex >= propValues.Count())
            {
                return String.Empty;
            }

            return propValues[iIndex];
        }

        // Update the Property Value of the specified Property Name
        // (propriety Name must exit, if not, do nothing)
        public static void UpdatePropertyValue(ref ItemInfoValue iiv, string propName, string newPropValue)
        {
            if (String.IsNullOrWhiteSpace(iiv.propertyNames) || String.IsNullOrWhiteSpace(propName))
            {
                return;
            }

            int iIndex = -1;
            string[] propNames = iiv.propertyNames.Split(delimiterChars);

            if (propNames == null || propNames.Count() < 1)
            {
                return;
            }

            iIndex = Array.FindIndex(propNames, tok => tok == propName);
            if (iIndex < 0)
            {
                return;
            }

            string[] propValues = (iiv.propertyValues ?? String.Empty).Split(delimiterChars);
            if (propValues == null || iIndex >= propValues.Count())
            {
                return;
            }

            propValues[iIndex] = newPropValue;

            // Rejoining uses only ',', so any '|' separators in the values become ','. An empty
            // value keeps its position in the rejoined string.
            string sTmp = string.Join(",", propValues);
            iiv.propertyValues = sTmp;

            return;
        }

        // Append the specified Property Name and value to the ItemInfoValue
        // If specified Property Name already exists, its value will be updated
        public static void AppendPropertyValue(ref ItemInfoValue iiv, string propName, string newPropValue)
        {
            string sValue = GetPropertyValue(ref iiv, propName);

            // Existence is decided by the name, so a property with an empty value is updated.
            if (!String.IsNullOrEmpty(sValue) || (!String.IsNullOrEmpty(iiv.propertyNames) && !String.IsNullOrWhiteSpace(propName) && iiv.propertyNames.Split(delimiterChars).Contains(propName)))
            {
                UpdatePropertyValue(ref iiv, propName, newPropValue);
                return;
            }

            // Values get a separator only when names are non-empty, which keeps both lists the
            // same length.
            if (!String.IsNullOrEmpty(iiv.propertyNames))
            {
                iiv.propertyNames += ",";
                iiv.propertyValues += ",";
            }
            iiv.propertyNames += propName;
            iiv.propertyValues += newPropValue;

            return;
        }

        
        /// <summary>
        /// Both ',' and '|' separate tokens, so a name or value containing either character shifts
        /// every later position and breaks name/value pairing.
        /// </summary>
        static char[] delimiterChars = { ',', '|' };
    }
}
