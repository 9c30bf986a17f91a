using System;
using System.Runtime.InteropServices;
using ESRI.PLTS.Framework.Diagnostics;

namespace ESRI.PLTS.Framework.Categories
{
	/// <summary>
	/// Summary description for PLTSGxSolutionMenus.
	/// </summary>
	#region Class Attributes

	[ClassInterface(ClassInterfaceType.None)]
	[Guid("9B18271E-1378-4b42-AB5F-DB42BDD17857")]

	#endregion //Class Attributes
	
	public class PLTSGxSolutionMenus
	{
		#region Protected Members

		/// <summary>
		/// This category GUID is what GetCatID returns. Changing it separates the category from
		/// classes already registered under it.
		/// </summary>
		protected static Guid	m_guidCATID = new Guid("0F5A6CB5-7FC9-4ca8-B0B1-B853812C3279");
		protected static string m_strName = "PLTS Gx Solution Menus";

		#endregion //Protected Members
		
		#region Component Category Registration

		#region Registration/Unregistration Methods
		/// <summary>
		/// COM registration invokes this method, and errors go to the handler instead of stopping
		/// registration.
		/// </summary>
		[ComRegisterFunction]
		private static void Reg(string regKey)
		{
			try
			{
				AddCategory();
			}
			catch(Exception exc)
			{
				PLTSExceptionHandler.HandleException(exc);
			}
		}

		/// <summary>
		/// This runs when COM unregisters the assembly, removing the category and sending errors to
		/// the handler.
		/// </summary>
		[ComUnregisterFunction]
		private static void Unreg(string regKey)
		{
			try
			{
				RemoveCategory();
			}
			catch(Exception exc)
			{
				PLTSExceptionHandler.HandleException(exc);
			}
		}
		#endregion //Registration/Unregistration Methods
		#endregion //Component Category Registration

		#region Public Methods

		/// <summary>
		/// Gets the Category guid, which can be used to reference this category from other classes.
		/// </summary>
		/// <returns></returns>
		public static System.Guid GetCatID()
		{
			return m_guidCATID;
		}

		/// <summary>
		/// Registers this class to the component category.
		/// To be used when custom component category registration programs are used to update registrations
		/// instead of using the default code that comes with the custom component code.
		/// </summary>
		/// <param name="regKey">Reg key of the class to register.</param>
		public static void Register(string regKey)
		{
			// The class GUID is taken as the 36 characters that start 37 characters before the end
			// of the key, which assumes a braced GUID followed by one more character. Shorter keys
			// throw.
			CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length-37,36)), m_guidCATID);
		}

		/// <summary>
		/// Unregisters this class from the component category.
		/// To be used when custom component category registration programs are used to update registrations
		/// instead of using the default code that comes with the custom component code.
		/// </summary>
		/// <param name="regKey">Reg key of the class to unregister.</param>
		public static void UnRegister(string regKey)
		{
			// This uses the same key-slicing rule as Register.
			CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length-37,36)), m_guidCATID);
		}

		/// <summary>
		/// Adds this category as a official PLTS category for GX Solution Menus.
		/// </summary>
		public static void AddCategory()
		{
			// The category is registered under the name held in m_strName.
			CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
		}

		/// <summary>
		/// Removes this category as a official PLTS category for GX Solution Menus.
		/// </summary>
		public static void RemoveCategory()
		{
			// The category is removed by its GUID alone.
			CategoryManager.RemoveComponentCategory(m_guidCATID);
		}
		#endregion //Public Methods

	}
}


#region Class Description
// === PLTSGxSolutionMenus.cs - PLTSGxSolutionMenus (class) ===
//
// Description
//
// functions for registering with a component category.
//
#endregion //Class Description
