/*
 * Defines the COM component category for product library AOI properties, using the class's Guid
 * attribute as its CATID and a fixed description string. During COM registration, Reg creates the
 * category, and Unreg deletes it during unregistration, both through CategoryManager. Exceptions
 * are routed to PLTSExceptionHandler so they do not abort registration. A class that wants to be
 * listed under this category calls Register with its own registration key, and calls UnRegister to
 * be removed.
 */
using System;

using System.Runtime.InteropServices;
using ESRI.PLTS.Framework.Diagnostics;

namespace ESRI.PLTS.Framework.Categories
{
    [ComVisible(true)]
    [Guid("C2A0C24B-4CCA-48fb-A151-F48B6E6DAEAE")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PNAOIPropertiesComponentCategory
    {
        #region PLTS ArmyTool component category registration

        protected static System.Guid m_guidCATID;
        protected static string m_strName;

        static PNAOIPropertiesComponentCategory()
        {
            // GUID on the type returns the value of the Guid attribute, making the CATID the same
            // value as the class identity.
            m_guidCATID = typeof(PNAOIPropertiesComponentCategory).GUID;
            m_strName = "PLTS Product Library AOI Properties";
        }


        [ComRegisterFunction()]
        static void Reg(string regKey)
        {
            try
            {
                PNAOIPropertiesComponentCategory.AddCategory();
            }
            catch (Exception exc)
            {
                PLTSExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// Runs on COM unregistration and removes the whole category, not just one member class.
        /// </summary>
        [ComUnregisterFunction()]
        static void Unreg(string regKey)
        {
            try
            {
                PNAOIPropertiesComponentCategory.RemoveCategory();
            }
            catch (Exception exc)
            {
                PLTSExceptionHandler.HandleException(exc);
            }
        }



        public static System.Guid GetCatID()
        {
            System.Guid catid;
            catid = m_guidCATID;
            return (catid);
        }
        public static void Register(string regKey)
        {
            // Takes the 36 characters just before the trailing '}' of a key such as
            // ...\CLSID\{xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}. Any other key shape raises an
            // exception here that is not caught.
            System.Guid catid = new System.Guid(regKey.Substring(regKey.Length - 37, 36));
            CategoryManager.AddClassToComponentCategory(catid, GetCatID());
        }
        public static void UnRegister(string regKey)
        {
            System.Guid catid = new System.Guid(regKey.Substring(regKey.Length - 37, 36));
            CategoryManager.RemoveClassFromComponentCategory(catid, GetCatID());
        }
        public static void AddCategory()
        {
            CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
        }

        public static void RemoveCategory()
        {
            CategoryManager.RemoveComponentCategory(m_guidCATID);
        }
        #endregion
    }
}
