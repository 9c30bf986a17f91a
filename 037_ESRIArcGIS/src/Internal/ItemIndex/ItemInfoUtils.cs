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
            if (String.IsNullOrWhiteSpace(iiv.propertyNames) || String.IsNullOrWhiteSpace(iiv.propertyValues) || String.IsNullOrWhiteSpace(propName))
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

            string[] propValues = iiv.propertyValues.Split(delimiterChars);
            if (propValues == null || iIndex >= propValues.Count())
            {
                return;
            }

            propValues[iIndex] = newPropValue;

            // Rejoining uses only ',', so any '|' separators in the values become ','. An empty
            // first value is dropped from the rejoined string, shifting the later values left.
            string sTmp = string.Empty;
            foreach (string str in propValues)
            {
                if (!string.IsNullOrEmpty(sTmp))
                {
                    sTmp += ",";
                }
                sTmp += str;
            }
            iiv.propertyValues = sTmp;

            return;
        }

        // Append the specified Property Name and value to the ItemInfoValue
        // If specified Property Name already exists, its value will be updated
        public static void AppendPropertyValue(ref ItemInfoValue iiv, string propName, string newPropValue)
        {
            string sValue = GetPropertyValue(ref iiv, propName);

            // A property whose value is empty reads as missing here, so a second pair with the
            // same name is appended rather than updated.
            if (!String.IsNullOrEmpty(sValue))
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
