/*
 * Declares one component category for coordinate masks and lets other classes join or leave it.
 * When this class is registered, Reg creates the category under the CATID and display name set by
 * the static constructor. When it is unregistered, Unreg deletes the category. Failures in either
 * step go to the exception handler and do not stop registration.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.Categories
{
    [ClassInterface(ClassInterfaceType.None),
    Guid("D3E63A2A-7340-4194-8A7A-D87588F246DD")]
    public class CoordinateMaskComponentCategory
	{
		protected static Guid m_guidCATID;
		protected static string m_strName;


		#region Component Category Registration
		[ComRegisterFunction()]
	    private static void Reg(string regKey)
	    {
		    try	
		    {
			    AddCategory();
		    }
		    catch (System .Exception  e)
		    {
			    PLTS.Framework.Diagnostics.PLTSExceptionHandler.HandleException(e);
		    }
	    }


	    [ComUnregisterFunction()]
	    private static void Unreg(String regKey)
	    {		
		    try	
		    {
			    RemoveCategory();
		    }
		    catch (System.Exception e)
		    {
			    PLTS.Framework.Diagnostics.PLTSExceptionHandler.HandleException(e);
		    }
	    }
		#endregion

		#region Constructors
		static CoordinateMaskComponentCategory()
		{
			m_guidCATID = new System.Guid("1BBB249A-C905-4a44-8B46-E8B3A012460B");
			m_strName   = "PLTS Coordinate Masks";
		}
		#endregion

		#region Methods
		public static Guid GetCatID()
		{
			return m_guidCATID;
		}

		public static void Register (string regKey) 
		{
			// The CLSID is read from the 36 characters just before the last character of the
			// registry key, so the key must end in a braced GUID such as ...\{guid}; the trailing
			// brace is dropped.
			CategoryManager.AddClassToComponentCategory(new Guid (regKey.Substring(regKey.Length - 37,36)),m_guidCATID);		
		}

		public static void UnRegister (string regKey) 
		{			
			CategoryManager.RemoveClassFromComponentCategory(new Guid (regKey.Substring(regKey.Length - 37,36)),m_guidCATID);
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
