/*
 * Registers and unregisters a COM component category for product library AOI node menu entries,
 * with the class's Guid attribute serving as the CATID. Reg and Unreg run when the assembly is
 * registered or unregistered with COM. They create or delete the category through CategoryManager
 * and pass failures to PLTSExceptionHandler. Register and UnRegister let another class add or
 * remove itself as a member of this category from its own registration key.
 */
using System;

using System.Runtime.InteropServices;
using ESRI.PLTS.Framework.Diagnostics;

namespace ESRI.PLTS.Framework.Categories
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("68daa7fe-118d-4f23-8aea-5111a99fa8d2")]
    public class PNAOINodeMenuComponentCategory
    {
        #region PLTS ArmyTool component category registration

        protected static System.Guid m_guidCATID;
        protected static string m_strName;

        static PNAOINodeMenuComponentCategory()
        {
            // The category identifier is read from the class's Guid attribute, so it never changes
            // between registrations.
            m_guidCATID = typeof(PNAOINodeMenuComponentCategory).GUID;
            m_strName = "PLTS Product Library AOI Node Menu";
        }


        /// <summary>
        /// regKey is not used; the category is created the same way whatever class key COM
        /// supplies.
        /// </summary>
        [ComRegisterFunction()]
        static void Reg(string regKey)
        {
            try
            {
                PNAOINodeMenuComponentCategory.AddCategory();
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
                PNAOINodeMenuComponentCategory.RemoveCategory();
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
            // The GUID text is cut from the end of the key: the last character is '}', and the 36
            // before it form the CLSID, so a key shorter than 37 characters or not in that form
            // throws here.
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
