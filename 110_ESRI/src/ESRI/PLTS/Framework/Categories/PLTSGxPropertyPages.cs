using System;
using System.Runtime.InteropServices;
using ESRI.PLTS.Framework.Diagnostics;

namespace ESRI.PLTS.Framework.Categories
{
	/// <summary>
	/// Summary description for PLTSGxPropertyPages.
	/// </summary>
	#region Class Attributes
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("EBF46673-25EF-473f-90A6-CC0AEAD74533")]
	#endregion //Class Attributes

	public class PLTSGxPropertyPages
	{
		#region Protected Members

		/// <summary>
		/// This category GUID is what GetCatID hands out, so changing it makes classes registered
		/// earlier lose their category.
		/// </summary>
		protected static Guid	m_guidCATID = new Guid("629C6214-D311-407f-98C1-D84AA6D3F73F");
		protected static string m_strName = "PLTS Gx Property Pages";
		
		#endregion //Protected Members
			
		#region Component Category Registration

		#region Registration/Unregistration Methods
		/// <summary>
		/// COM registration calls this method when the assembly is registered. Errors are passed to
		/// the handler rather than thrown, so registration goes on.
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
		/// This is the unregistration counterpart. It removes the whole category and also swallows
		/// errors through the handler.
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
			// This assumes the key ends in a braced GUID followed by one more character. For
			// example, a key ending in "{...36 chars...}" then one character gives the 36
			// characters inside the braces. A shorter key throws.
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
			// This uses the same rule as Register, taking the 36 characters that start 37
			// characters before the end of the key.
			CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length-37,36)), m_guidCATID);

		}

		/// <summary>
		/// Adds this category as a official PLTS category for GX Property Pages.
		/// </summary>
		public static void AddCategory()
		{
			// The category is registered under the name held in m_strName.
			CategoryManager.AddComponentCategory(m_guidCATID, m_strName);
		}

		/// <summary>
		/// Removes this category as a official PLTS category for GX Property Pages.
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
// === PLTSGxPropertyPages.cs - PLTSGxPropertyPages (class) ===
//
// Description
//
// functions for registering with a component category.
//
#endregion //Class Description
