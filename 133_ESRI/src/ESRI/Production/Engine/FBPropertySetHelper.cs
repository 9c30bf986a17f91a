using System;
using System.Collections;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// This class provides convenience functions for converting between property sets and hash tables.  
	/// </summary>
	/// <example>
	/// <para>The classes described here should be instantiated as follows:</para>
    /// <code>
    /// ESRI.Production.Engine.FBPropertySetHelper myClass = new ESRI.Production.Engine.FBPropertySetHelper();
    /// </code>
	/// </example>
    [ComVisible(false), ClassInterface(ClassInterfaceType.None)]
	public class FBPropertySetHelper
	{
		#region static methods
        #region Conversion Members
        /// <summary>
        /// Copies the properties with non-null values of a property set into a Hashtable, storing each value as a string.
        /// </summary>
        /// <param name="ipPropertySet">An ESRI.ArcGIS.esriSystem.IPropertySet</param>
        /// <returns>A System.Collections.Hashtable.</returns>
        /// <remarks>
        /// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.PropertySet2Hashtable(ESRI.ArcGIS.esriSystem.IPropertySet)"/>
        /// </remarks>
        public static Hashtable GetHashTable(IPropertySet ipPropertySet)
        {
            Hashtable retHash = new Hashtable();
            try
            {
                if (ipPropertySet != null)
                {
                    string[] SA_PropertySet_name;	//array to store the Property names.
                    object[] SA_PropertySet_value;	//object array to store the Property values.
                    object names, values;

                    ipPropertySet.GetAllProperties(out names, out values);
                    // If the names or values are not the expected array types, the casts give null
                    // and the Length check throws, which the catch reports, returning an empty
                    // table.
                    SA_PropertySet_name = names as string[];
                    SA_PropertySet_value = values as object[];

                    if (SA_PropertySet_name.Length == SA_PropertySet_value.Length)
                    {
                        for (int nCounter1 = 0; nCounter1 < SA_PropertySet_name.Length; nCounter1++)
                        {
                            string strKey = (string)SA_PropertySet_name[nCounter1];
                            // Null values are skipped, and other values are stored as their
                            // ToString text, so type information is lost.
                            if (SA_PropertySet_value[nCounter1] != null)
                            {
                                string strValue = SA_PropertySet_value[nCounter1].ToString();
                                // Add throws on a duplicate name; the catch then returns the table
                                // filled only up to that point.
                                retHash.Add(strKey, strValue);
                            }

                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(typeof(FBPropertySetHelper).Name, ex);

            }
            // Errors are swallowed, so an empty table can mean either an empty set or a failure.
            return retHash;
        }

        /// <summary>
        /// Copies the string keys with string values of a Hashtable into a new property set.
        /// </summary>
        /// <param name="oHashtable">A System.Collections.Hashtable.</param>
        /// <returns>An ESRI.ArcGIS.esriSystem.IPropertySet.</returns>
        /// <remarks>
        /// <seealso cref="!:ESRI.Production.Engine.IPLTSUtils.Hashtable2PropertySet(System.Collections.Hashtable)"/>
        /// </remarks>
        public static IPropertySet GetPropertySet(Hashtable oHashtable)
        {
            IPropertySet retPropertySet = new PropertySetClass();
            try
            {
                // A new PropertySetClass is never null here.
                if (retPropertySet != null)
                {
                    // A null hashtable makes this loop throw; the catch reports it and an empty
                    // property set is returned.
                    foreach (System.Collections.DictionaryEntry deObject in oHashtable)
                    {
                        // Only string keys with string values are copied; all other entries are
                        // dropped without notice.
                        if (deObject.Value != null && deObject.Key is string && deObject.Value is string)
                        {
                            retPropertySet.SetProperty(deObject.Key.ToString(), deObject.Value.ToString());
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(typeof(FBPropertySetHelper).Name, ex);

            }
            return retPropertySet;
        }
        #endregion

		#endregion

	}
}
