using System;
using System.Runtime.InteropServices;

using ESRI.PLTS.Framework.Diagnostics;

namespace ESRI.PLTS.Framework.Categories
{
	/// <summary>
	/// Summary description for PLTSMxSolutionMenus.
	/// </summary>
	[Guid("7ED587E4-28F3-4cb6-9528-EECA78934530")]
	[ClassInterface(ClassInterfaceType.None)]
	public class PLTSMxSolutionMenus
	{
		#region Class Members
		
		// Category GUID...
		protected static Guid  m_guidCATID = new Guid("90F6FE26-2E08-4ec7-8466-9466041AC082");
		
		// Category name
		protected static string m_strName = "PLTS Mx Solution Menus";
		
		#endregion

		#region Category Methods

		/// <summary>
		/// Adds this component category when the assembly is registered for COM.
		/// </summary>
		[ComRegisterFunction()]
		static void Reg( string regKey )
		{
			// Register the category...
			try
			{
				// Only the category itself is created here. Classes join it through Register.
				AddCategory();
			}
			catch (System.Exception e)
			{
				// Errors are handled and not rethrown, so a category failure does not abort COM
				// registration of the assembly.
				PLTSExceptionHandler.HandleException(e);
			}
		}
		
		/// <summary>
		/// Removes this component category when the assembly is unregistered for COM.
		/// </summary>
		[ComUnregisterFunction()]
		static void Unreg( string regKey )
		{
			try
			{
				// Removing the category does not go through the member classes. Those are removed
				// one at a time by UnRegister.
				RemoveCategory();
			}
			catch (System.Exception e)
			{
				// Errors are handled and not rethrown, so a category failure does not abort COM
				// unregistration.
				PLTSExceptionHandler.HandleException(e);
			}
		}
		
		/// <summary>
		/// Gets the CATID of this category type.
		/// </summary>
		/// <returns>The guid.</returns>
		public static Guid GetCatID()
		{
			return m_guidCATID;
		}
		
		/// <summary>
		/// Registers the specified objects as belonging to this category
		/// </summary>
		public static void Register(string regKey)
		{
			// The registry key must end in a braced CLSID. For a key ending "{…36 chars…}" (38
			// chars), the start Length-37 skips the "{" and the length 36 drops the "}". A shorter
			// key makes Substring throw.
			Guid pGuid = new Guid(regKey.Substring(regKey.Length - 37, 36));
			System.Runtime.InteropServices.CategoryManager.AddClassToComponentCategory(pGuid, m_guidCATID);
		}
		
		/// <summary>
		/// Actually removes the category from the given object.
		/// </summary>
		public static void UnRegister(string regKey)
		{
			// Uses the same braced-CLSID extraction as Register, so both calls resolve the same
			// class.
			Guid pGuid = new Guid(regKey.Substring(regKey.Length - 37, 36));
			System.Runtime.InteropServices.CategoryManager.RemoveClassFromComponentCategory(pGuid, m_guidCATID);
		}

		public static void AddCategory()
		{
			System.Runtime.InteropServices.CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
		}
        
		public static void RemoveCategory()
		{
			System.Runtime.InteropServices.CategoryManager.RemoveComponentCategory(m_guidCATID);
		}
	
		#endregion

	}

	/// <summary>
	/// Summary description for PLTSPropertyPages.
	/// </summary>
	[Guid("EBF46673-25EF-473f-90A6-CC0AEAD74532")]
	[ClassInterface(ClassInterfaceType.None)]
	public class PLTSPropertyPages
	{
		#region Class Members
		
		// Category GUID...
		protected static Guid  m_guidCATID = new Guid("629C6214-D311-407f-98C1-D84AA6D3F73E");
		
		// Category name
		protected static string m_strName = "PLTS Mx Property Pages";
		
		#endregion

		#region Category Methods

		/// <summary>
		/// Adds this component category when the assembly is registered for COM.
		/// </summary>
		[ComRegisterFunction()]
		static void Reg( string regKey )
		{
			// Register the category...
			try
			{
				// Only the category itself is created here. Classes join it through Register.
				AddCategory();
			}
			catch (System.Exception e)
			{
				// Errors are handled and not rethrown, so a category failure does not abort COM
				// registration.
				PLTSExceptionHandler.HandleException(e);
			}
		}
		
		/// <summary>
		/// Removes this component category when the assembly is unregistered for COM.
		/// </summary>
		[ComUnregisterFunction()]
		static void Unreg( string regKey )
		{
			try
			{
				// Removing the category does not go through the member classes. Those are removed
				// one at a time by UnRegister.
				RemoveCategory();
			}
			catch (System.Exception e)
			{
				PLTSExceptionHandler.HandleException(e);
			}
		}
		
		/// <summary>
		/// Gets the CATID of this category type.
		/// </summary>
		/// <returns>The guid.</returns>
		public static Guid GetCatID()
		{
			return m_guidCATID;
		}
		
		/// <summary>
		/// Registers the specified objects as belonging to this category
		/// </summary>
		public static void Register(string regKey)
		{
			// The key must end in a braced CLSID. With the start Length-37 and length 36, the GUID
			// text between the braces is taken.
			Guid pGuid = new Guid(regKey.Substring(regKey.Length - 37, 36));
			System.Runtime.InteropServices.CategoryManager.AddClassToComponentCategory(pGuid, m_guidCATID);
		}
		
		/// <summary>
		/// Actually removes the category from the given object.
		/// </summary>
		public static void UnRegister(string regKey)
		{
			Guid pGuid = new Guid(regKey.Substring(regKey.Length - 37, 36));
			System.Runtime.InteropServices.CategoryManager.RemoveClassFromComponentCategory(pGuid, m_guidCATID);
		}

		public static void AddCategory()
		{
			System.Runtime.InteropServices.CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
		}
        
		public static void RemoveCategory()
		{
			System.Runtime.InteropServices.CategoryManager.RemoveComponentCategory(m_guidCATID);
		}
	
		#endregion

	}
}
