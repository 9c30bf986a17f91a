/*
 * Supplies the COM component category for product library class node menu items, keyed by the
 * CATID taken from this class's Guid attribute. Reg and Unreg are the COM registration hooks: they
 * create or delete the category through CategoryManager, and any exception goes to
 * PLTSExceptionHandler. Register and UnRegister are called by member classes during their own
 * registration to add or drop themselves from this category, using the CLSID found at the end of
 * their key.
 */
using System;

using System.Runtime.InteropServices;
using ESRI.PLTS.Framework.Diagnostics;


namespace ESRI.PLTS.Framework.Categories
{
    [ComVisible(true)]
    [Guid("c32868fd-d74f-4943-8c2d-3540ae0e65e1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PNClassNodeMenuComponentCategory
    {
        #region PLTS ArmyTool component category registration

        protected static System.Guid m_guidCATID;
        protected static string m_strName;

        static PNClassNodeMenuComponentCategory()
        {
            // Reading the GUID from the type ties the CATID to the Guid attribute above; changing
            // that attribute changes the category identity.
            m_guidCATID = typeof(PNClassNodeMenuComponentCategory).GUID;
            m_strName = "PLTS Product Library Class Node Menu";
        }


        /// <summary>
        /// Creates the category with the fixed name set in the static constructor; regKey plays no
        /// part.
        /// </summary>
        [ComRegisterFunction()]
        static void Reg(string regKey)
        {
            try
            {
                PNClassNodeMenuComponentCategory.AddCategory();
            }
            catch (Exception exc)
            {
                PLTSExceptionHandler.HandleException(exc);
            }
        }

        [ComUnregisterFunction()]
        static void Unreg(string regKey)
        {
            try
            {
                PNClassNodeMenuComponentCategory.RemoveCategory();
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
            // For a key ending in \{CLSID}, Length - 37 points just past the '{' and 36 characters
            // cover the CLSID up to but not including the '}'. A key that is too short or not in
            // this form throws here.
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
