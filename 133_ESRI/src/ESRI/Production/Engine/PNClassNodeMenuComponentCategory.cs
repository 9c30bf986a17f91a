/*
 * Registers a COM component category identified by this class's own GUID and a display name when
 * the assembly is registered for COM. It removes the category again on unregistration. Register
 * and UnRegister separately enroll or remove one class, whose CLSID is cut from a registry key.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ESRI.Production.Engine
{
	[Guid("c32868fd-d74f-4943-8c2d-3540ae0e65e1")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class PNClassNodeMenuComponentCategory
	{
		/// <summary>
		/// The category ID is the Guid attribute value read through Type.GUID.
		/// </summary>
		protected static Guid m_guidCATID = typeof(PNClassNodeMenuComponentCategory).GUID;
		protected static String m_strName = "PLTS Product Library Class Node Menu";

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

    static public void Register(string regKey)
    {
      // Takes the 36 characters before the key's last character. A key shorter than 37 characters
      // makes Substring throw.
      CategoryManager.AddClassToComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
    }

    static public void UnRegister(string regKey)
    {
      CategoryManager.RemoveClassFromComponentCategory(new Guid(regKey.Substring(regKey.Length - 37, 36)), m_guidCATID);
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
