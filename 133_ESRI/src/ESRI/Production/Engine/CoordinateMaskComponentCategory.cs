/*
 * Defines and registers the COM component category for coordinate masks, creating it on assembly
 * registration and removing it on unregistration, while Register and UnRegister add or remove
 * individual mask classes.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("D3E63A2A-7340-4194-8A7A-D87588F246DD")]
	public class CoordinateMaskComponentCategory
	{
		/// <summary>
		/// Unlike the two categories that reuse their own class GUID, this category has a separate
		/// fixed ID from the class's Guid attribute.
		/// </summary>
		protected static Guid m_guidCATID = new Guid("1BBB249A-C905-4a44-8B46-E8B3A012460B");
		protected static string m_strName = "PLTS Coordinate Masks";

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
		/// Takes the class ID from between the braces at the end of regKey, a 36-character slice
		/// that starts 37 characters from the end.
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
