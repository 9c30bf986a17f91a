using System;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Class Provides static methods to identify the category that a given GUID
    /// will or should be registered into.
    /// </summary>
    [Guid("99A75954-FAEF-41E4-BA9D-DE891C624B2D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevWorkspaceLocators
    {
        /// <summary>
        /// The category ID under which workspace locator classes are registered; Register,
        /// UnRegister, AddCategory and RemoveCategory all use it.
        /// </summary>
        private static Guid m_guidCATID = new Guid("8723595c-2af8-4116-9573-20c63d0fab9c");
        
        private static string m_strName = "Reviewer Workspace Locators";
        
        /// <summary>
        /// Adds category upon registering.
        /// </summary>
        /// <param name="regKey">registry key of the registered class</param>
        [ComRegisterFunction()]
        static void Reg(string regKey)
        {
            // Errors are swallowed so that a category failure does not abort COM registration of
            // this class.
            try
            {
                AddCategory();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Removes category upon unregistering.
        /// </summary>
        /// <param name="regKey">registry key of the unregistered class</param>
        [ComUnregisterFunction()]
        static void Unreg(string regKey)
        {
            // Errors are swallowed so that unregistration continues even if the category cannot be
            // removed.
            try
            {
                RemoveCategory();
            }
            catch (Exception)
            {
            }        
        }
        /// <summary>
        /// static method to return the category id registered
        /// </summary>
        /// <returns>guid</returns>
        public static Guid GetCatID()
        {
            return m_guidCATID;
        }
        /// <summary>
        /// add registered workspace locator to the category
        /// </summary>
        /// <param name="regKey">registry key ending with the class id</param>
        public static void Register(string regKey)
        {
            // The key must end with the braced class ID. Taking 36 characters starting 37 from the
            // end skips the closing brace and keeps the bare GUID text.
            RevCategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        /// <summary>
        /// Remove workspace locator from category
        /// </summary>
        /// <param name="regKey">registry key ending with the class id</param>
        public static void UnRegister(string regKey)
        {
            // Uses the same key layout as Register: 36 GUID characters before a closing brace.
            RevCategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
        }
        /// <summary>
        /// Add the Reviewer Workspace Locators
        /// </summary>
        public static void AddCategory()
        {
            // Must run before classes can be added to the category by Register.
            RevCategoryManager.AddComponentCategory(m_guidCATID, m_strName);
        }
        /// <summary>
        /// Remove category
        /// </summary>
        public static void RemoveCategory()
        {
            RevCategoryManager.RemoveComponentCategory(m_guidCATID);
        }
        
    }
}
