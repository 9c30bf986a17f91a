/*
 * Declares a COM component category whose CATID is this class's own Guid attribute value,
 * described as the central database tool options commands category. When the assembly is
 * registered with COM, Reg creates the category through CategoryManager, and Unreg deletes it on
 * unregistration. Any exception from either is handed to PLTSExceptionHandler instead of escaping
 * the registration call. Other classes call Register or UnRegister from their own registration
 * functions to join or leave the category.
 */
using System;

using System.Runtime.InteropServices;
using ESRI.PLTS.Framework.Diagnostics;

namespace ESRI.PLTS.Framework.Categories
{
    [ProgId("ESRI.PLTS.Framework.Categories.CDBToolOptionsCommandComponentCategory"), Guid("9d5babb6-3fe5-4884-8879-5a7ff03307de")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CDBToolOptionsCommands
    {
        #region PLTS ArmyTool component category registration

        protected static System.Guid m_guidCATID;
        protected static string m_strName;

        static CDBToolOptionsCommands()
        {
            // typeof(...).GUID yields the Guid attribute declared above, so the CATID is the
            // class's own fixed identity.
            m_guidCATID = typeof(CDBToolOptionsCommands).GUID;
            m_strName = "PLTS Central Database Tool Options Commands";
        }


        [ComRegisterFunction()]
        static void Reg(string regKey)
        {
            try
            {
                CDBToolOptionsCommands.AddCategory();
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
                CDBToolOptionsCommands.RemoveCategory();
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
            // COM registration keys end with a braced CLSID, e.g.
            // ...\CLSID\{xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}. Starting 37 characters from the
            // end skips the '{', and taking 36 characters leaves out the '}'. A shorter or
            // differently shaped key throws here, and nothing in this method catches it.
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
