/*
 * Keeps a COM component category with a fixed GUID and display name: registering the assembly for
 * COM adds it, and unregistering removes it. Register and UnRegister put one class into the
 * category or take it out. They read that class's CLSID from a registry key string.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ESRI.Production.Engine
{
	[Guid("2F3A88EB-697F-41fe-B354-9C57E4E10B62")]
	[ClassInterface(ClassInterfaceType.None)]
	public class FBInterpreterComponentCategory
	{
    /// <summary>
    /// The category GUID is separate from the GUID in this class's own Guid attribute.
    /// </summary>
    protected static Guid m_guidCATID = new Guid("99CBFCBF-C9ED-44f9-811E-49A1B4C1A422");
    protected static String m_strName = "PLTS Feature Builder Interpreters";

		[ComRegisterFunction()]
		static void Reg(string regKey)
		{
      try
      {
        FBInterpreterComponentCategory.AddCategory();
      }
      catch (Exception ex)
      {

        ExceptionHandler.HandleException("FBInterpreterComponentCategory", ex);
      }
		}

		[ComUnregisterFunction()]
		static void Unreg(string regKey)
		{
      try
      {
        FBInterpreterComponentCategory.RemoveCategory();
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException("FBInterpreterComponentCategory", ex);
      }
		}

    public static Guid GetCatID()
    {
      return m_guidCATID;
    }

    static public void Register(string regKey)
    {
      // Length - 37 skips the closing brace and lands on the first of the 36 GUID characters. A
      // shorter key throws.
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
