/*
 * Defines the COM component category for feature builder functions. Registering the assembly
 * creates the category, and BaseFBFunction's registration hooks call Register and UnRegister to
 * add or remove each function class. Failures in the hooks here go to ExceptionHandler rather than
 * stopping registration.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Class that sets up and maintains the feature builder function COM component category.
    /// </summary>
	[Guid("437898F2-DF59-4ef2-A3A0-A64ECC8545ee")]
	[ClassInterface(ClassInterfaceType.None)]
    public class FBFunctionComponentCategory
    {
        /// <summary>
        /// A fixed category ID, separate from this class's own Guid attribute; GetCatID returns it.
        /// </summary>
        protected static Guid m_guidCATID = new Guid("53EC2D53-6D2C-4796-8A81-560853052C93");
        protected static string m_strName = "PLTS Feature Builder Functions";
        #region Component Category Registration

		[ComRegisterFunction()]
        private static void Reg(string regKey)
        {
			try
			{
				AddCategory();
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException("FBFunctionComponentCategory", ex);
			}
        }

		/// <summary>
		/// Removes the whole category, which also drops every class registered in it.
		/// </summary>
		[ComUnregisterFunction()]
        private static void Unreg( string regKey )
        {
			try
			{
				RemoveCategory();
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException("FBFunctionComponentCategory", ex);
			}
        }
        #endregion

        public static Guid GetCatID()
        {
            return m_guidCATID;
        }

        /// <summary>
        /// regKey ends with "{class ID}", so the 36 characters starting 37 from the end are the
        /// GUID without braces.
        /// </summary>
        public static void Register(string regKey)
        {
            // get class ID from the reg key
            Guid classID = new Guid(regKey.Substring(regKey.Length - 37, 36));
            CategoryManager.AddClassToComponentCategory(classID, m_guidCATID);
        }

        public static void UnRegister(string regKey)
        {
            // get class ID from the reg key
            Guid classID = new Guid(regKey.Substring(regKey.Length - 37, 36));
            CategoryManager.RemoveClassFromComponentCategory(classID, m_guidCATID);
        }

        public static void AddCategory()
        {
			CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
        }

        public static void RemoveCategory()
        {
            CategoryManager.RemoveComponentCategory(m_guidCATID);
        }
    }
}
