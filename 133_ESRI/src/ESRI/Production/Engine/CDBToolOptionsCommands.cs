/*
 * Defines and registers the COM component category for central database tool options commands; the
 * category is created or removed when the assembly is registered or unregistered, and member
 * classes are added or removed through Register and UnRegister.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	[Guid("9d5babb6-3fe5-4884-8879-5a7ff03307de")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("ESRI.Production.Engine.CDBToolOptionsCommandComponentCategory")]
	public class CDBToolOptionsCommands
	{
		/// <summary>
		/// The category ID is this class's own GUID attribute, so the category and its defining
		/// class share one ID.
		/// </summary>
		protected static Guid m_guidCATID = typeof(CDBToolOptionsCommands).GUID;
		protected static string m_strName = "PLTS Central Database Tool Options Commands";

		/// <summary>
		/// Creates only the category itself; classes join it separately through Register.
		/// Exceptions go to PLTSExceptionHandler rather than stopping registration.
		/// </summary>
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

		public static Guid GetCatID()
		{
			return m_guidCATID;
		}

		/// <summary>
		/// regKey ends with the class ID in braces, as in
		/// ...\CLSID\{xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}. Substring(Length - 37, 36) skips the
		/// opening brace and drops the closing one, leaving the 36-character GUID text.
		/// </summary>
		public static void Register(string regKey)
		{
            // get class ID from the reg key
            Guid classID = new Guid(regKey.Substring(regKey.Length - 37, 36));
			System.Runtime.InteropServices.CategoryManager.AddClassToComponentCategory(classID, m_guidCATID);
		}

		public static void UnRegister(string regKey)
		{
			// get class ID from the reg key
			Guid guidClassID = new Guid(regKey.Substring(regKey.Length - 37, 36));
			System.Runtime.InteropServices.CategoryManager.RemoveClassFromComponentCategory(guidClassID, m_guidCATID);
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
