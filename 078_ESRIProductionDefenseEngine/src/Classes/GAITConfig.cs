using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using ESRI.ArcGIS.Geoprocessing;
using System.IO;
using ESRI.Production.Defense.Engine.Interop;

namespace ESRI.Production.Defense.Engine.Classes
{
    /// <summary>
    /// This COM interface is returned by GetAllParameterValues.  It provides a way to access all of the
    /// valid values for the Specification and Schema properties and all of their associated specific
    /// values (when they are enumerated).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("6D9E4ADB-2775-42AD-8077-0D5C2226D0C8")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class GAITConfig: IGAITParameterValues
    {
        /// <summary>
        /// Keyed by the integer version attribute. Each value is the raw '|' separated text of the
        /// config element; it is split only when read.
        /// </summary>
        private Dictionary<int, string> SCHEMAS_BY_VERSION;
        private Dictionary<int, string> SPECS_BY_VERSION;

        /// <summary>
        /// Creates a ParameterValues instance
        /// </summary>
        public GAITConfig()
        {
            //Get the config filepath
            IProductFiles prodFiles = new ProductFilesClass();
            string configPath = prodFiles.GetFilePath("GAIT_SESSION_CONFIG.xml", null);

            // A missing file throws here, so no instance is ever built with empty tables.
            if (!File.Exists(configPath))
            {
                throw new Exception("Configuration file not found.");
            }

            XPathDocument doc = new XPathDocument(configPath);
            XPathNavigator nav = doc.CreateNavigator();
            // Only GAITParameterValues elements directly under the GAITSessionConfiguration root
            // are read; a document with another root gives empty tables and no error.
            XPathNodeIterator configs = nav.Select("/GAITSessionConfiguration/GAITParameterValues");

            SCHEMAS_BY_VERSION = new Dictionary<int, string>();
            SPECS_BY_VERSION = new Dictionary<int, string>();

            //Get all the elements within the config
            while (configs.MoveNext())
            {
                //Get the current version of the config
                string version = configs.Current.GetAttribute("version", "");
                // Elements with a missing, empty or non-integer version attribute (for example
                // "2a") are skipped entirely.
                if (!String.IsNullOrEmpty(version))
                {
                    int ver = 0;
                    if (int.TryParse(version, out ver))
                    {
                        XPathNodeIterator valuesForVersionIter = configs.Current.SelectChildren(XPathNodeType.Element);
                        while (valuesForVersionIter.MoveNext())
                        {
                            // Child names match regardless of case, so "Schemas" and "SCHEMAS"
                            // both count. Any other child element is ignored.
                            switch (valuesForVersionIter.Current.Name.ToUpper())
                            {
                                //Store schema data only if this version doesn't already have some;
                                //the first value encountered is never overwritten
                                case "SCHEMAS":
                                    if (!(SCHEMAS_BY_VERSION.ContainsKey(ver)))
                                    {
                                        SCHEMAS_BY_VERSION.Add(ver, valuesForVersionIter.Current.Value);
                                    }
                                    break;

                                //Store spec data only if this version doesn't already have some;
                                //the first value encountered is never overwritten
                                case "SPECIFICATIONS":
                                    if (!(SPECS_BY_VERSION.ContainsKey(ver)))
                                    {
                                        SPECS_BY_VERSION.Add(ver, valuesForVersionIter.Current.Value);
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns all schema values for a specific version. If the specific version is not found, 
        /// all schema values from all versions will be returned.
        /// </summary>
        public IBStringArray SchemaValues(int version)
        {
            return GetStringValues(version, SCHEMAS_BY_VERSION);
        }
        
        /// <summary>
        /// Returns all specification values for a specific version. If the specific version is not found, 
        /// all specification values from all versions will be returned.
        /// </summary>
        public IBStringArray SpecificationValues(int version)
        {
            return GetStringValues(version, SPECS_BY_VERSION);
        }

        /// <summary>
        /// Determines whether the Schema value passed in is valid or not.  Returns true if the value
        /// is valid for the version.
        /// </summary>
        public bool SchemaValueIsValid(int version, string schemaValue)
        {
            return ValueIsValid(version, schemaValue, SCHEMAS_BY_VERSION);
        }
    
        /// <summary>
        /// Determines whether the Specification value passed in is valid or not.  Returns true if the value
        /// is valid for the version.
        /// </summary>
        public bool SpecificationValueIsValid(int version, string specValue)
        {
            return ValueIsValid(version, specValue, SPECS_BY_VERSION);
        }

        /// <summary>
        /// Determines if XML Validation is supported for this version. 
        /// </summary>
        public bool VersionIsSupported(int version)
        {
            // A version counts as supported only when both a schema list and a specification list
            // were read for it.
            return ((SCHEMAS_BY_VERSION.ContainsKey(version)) && 
                    (SPECS_BY_VERSION.ContainsKey(version)));
        }

        /// <summary>
        /// Creates a sorted list that contains all values for the specified version.
        /// </summary>
        private IBStringArray GetStringValues(int version, Dictionary<int, string> valuesByVersion)
        {
            //Create list of the values for the specific version, or of all versions if it is not found
            List<string> stringList = new List<string>();
            // An unknown version falls back to the union of all versions. For example, version 1
            // "A|B" and version 2 "B|C" give A, B, C.
            if (valuesByVersion.ContainsKey(version))
            {
                AddValuesToList(version, valuesByVersion, stringList);
            }
            else
            {
                foreach (int ver in valuesByVersion.Keys)
                {
                    AddValuesToList(ver, valuesByVersion, stringList);
                }
            }
            // Sorting after the merge keeps the output order independent of the dictionary's
            // enumeration order.
            stringList.Sort();

            //Populate the output
            IBStringArray ibStringArray = new EnumBSTRClass();
            foreach (string str in stringList)
            {
                ibStringArray.AddString(str);
            }

            return ibStringArray;
        }
        //End GetStringValues

        /// <summary>
        /// Adds the values for the given version to the provided list.
        /// </summary>
        private void AddValuesToList(int version, Dictionary<int, string> valuesByVersion, List<string> stringList)
        {
            string valueString = valuesByVersion[version];
            // Split keeps empty entries and does no trimming. "A||B" yields an empty value, and "A
            // | B" yields "A " and " B".
            string[] individualValues = valueString.Split(new char[] { '|' });

            //Only add values that are not already in the list
            foreach (string val in individualValues)
            {
                // Duplicates are dropped by exact, case-sensitive comparison, so "a" and "A" are
                // both kept.
                if (!(stringList.Contains(val)))
                {
                    stringList.Add(val);
                }
            }
        }
        //End AddValuesToList

        /// <summary>
        /// Returns true if the passed in value is found in the the dictionary of valid values for the
        /// specified version
        /// </summary>
        private bool ValueIsValid(int version, string val, Dictionary<int, string> valuesByVersion)
        {
            // Unlike the listing methods, an unknown version never falls back to other versions;
            // every value is invalid for it.
            if (!(valuesByVersion.ContainsKey(version)))
            {
                return false;
            }

            //valuesByVersion is a list of '|' separated strings
            string valueString = valuesByVersion[version];
            // The candidate must equal one entry exactly, with no trimming or case folding.
            List<string> stringList = new List<string>(valueString.Split(new char[] { '|' }));

            //Return whether or not the value is in the list (case-sensitive)
            return (stringList.Contains(val));
        }
        //End ValueIsValid
    }
}
