/*
 * Defines and registers the COM component category for product library file management property
 * pages. Unregistration removes the whole category, and member classes join or leave it through
 * Register and UnRegister.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	[Guid("1D3A7B2D-5500-41f1-A45D-A3D219C9C3DA")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class CKBFileManagementPropertiesComponentCategory
	{
		/// <summary>
		/// The category ID is this class's own GUID attribute, read through typeof.
		/// </summary>
		protected static Guid m_guidCATID = typeof(CKBFileManagementPropertiesComponentCategory).GUID;
		protected static string m_strName = "PLTS Product Library File Management Property Pages";

		#region COM Components Category Registration

		[ComRegisterFunction()]
		private static void Reg(string regKey)
		{
			try
			{
				AddCategory();
			}
			catch (Exception ex)
			{
				PLTSExceptionHandler.HandleException(ex);
			}
		}

		[ComUnregisterFunction()]
		private static void Unreg(string regKey)
		{
			try
			{
				RemoveCategory();
			}
			catch (Exception ex)
			{
				PLTSExceptionHandler.HandleException(ex);
			}
		}
		#endregion

		public static Guid GetCatID()
		{
			return m_guidCATID;
		}

		/// <summary>
		/// Takes the 36 GUID characters that sit between the braces at the end of the registry key,
		/// then adds that class to this category.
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
			Guid guidClassID = new Guid(regKey.Substring(regKey.Length - 37, 36));
			CategoryManager.RemoveClassFromComponentCategory(guidClassID, m_guidCATID);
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
