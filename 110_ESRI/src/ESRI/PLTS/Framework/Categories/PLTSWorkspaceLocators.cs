using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.Categories
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D2F4A91F-B21A-4a06-8150-D0304CA0AE65")]
    public class PLTSWorkspaceLocators
    {
        /// <summary>
        /// Container to hold the Category ID
        /// </summary>
        private static Guid m_guidCATID = new Guid("8723595C-2AF8-4116-9573-20C63D0FAB9C");

        /// <summary>
        /// Name of the category holding Workspace Locators
        /// </summary>
        private static string m_strName = "PLTS Workspace Locators";

        #region Methods

        #region Register Methods

        /// <summary>
        /// Runs when the assembly is registered for COM and creates the category; errors are only
        /// reported, so registration still goes on.
        /// </summary>
        [ComRegisterFunction()]
        static void Reg(string regKey)
        {
            try
            {
                AddCategory();
            }
            catch (Exception ex)
            {
                Diagnostics.PLTSExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Errors are swallowed, so unregistration never fails because the category is already
        /// gone.
        /// </summary>
        [ComUnregisterFunction()]
        static void Unreg(string regKey)
        {
            try
            {
                RemoveCategory();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Category Control
        public PLTSWorkspaceLocators()
        {
            // Default Constructor
        }

        /// <summary>
        /// Returns the string represnting the Name of the Category Guid for the Workspace Locators
        /// </summary>
        /// <returns></returns>
        public static Guid GetCatID()
        {
            return m_guidCATID;
        }

        /// <summary>
        /// Registers the class to be a member of the Workspace Locator Category
        /// </summary>
        /// <param name="regKey">The Registry Key containing the CLSID of the object to be added</param>
        public static void Register(string regKey)
        {
            // regKey ends with the braced CLSID, e.g.
            // "...\CLSID\{xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}": 37 characters from the end,
            // taking 36, leaves the bare GUID without its braces. A key shorter than 37 characters
            // throws.
            Guid guidCLSID = new Guid(regKey.Substring(regKey.Length - 37, 36));
            CategoryManager.AddClassToComponentCategory(guidCLSID, m_guidCATID);
        }

        /// <summary>
        /// Unregisters the class that was a member of the WorkspaceLocator Category
        /// </summary>
        /// <param name="regKey">The Registry Key containing the CLSID of the object to be removed</param>
        public static void UnRegister(string regKey)
        {
            Guid guidCLSID = new Guid(regKey.Substring(regKey.Length - 37, 36));
            CategoryManager.RemoveClassFromComponentCategory(guidCLSID, m_guidCATID);
        }

        /// <summary>
        /// Adds the Workspace Locator Category to the registry so classes can be added to it
        /// </summary>
        public static void AddCategory()
        {
            // This must run before Register so the category exists when classes are added to it.
            CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
        }

        /// <summary>
        /// Removes the Workspace Locator Categoroy from the registry
        /// </summary>
        public static void RemoveCategory()
        {
            CategoryManager.RemoveComponentCategory(m_guidCATID);
        }
        #endregion
        #endregion
    }
}
