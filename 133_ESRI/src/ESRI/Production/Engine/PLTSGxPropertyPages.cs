/*
 * Registers a COM component category with a fixed GUID and name when the assembly is registered
 * for COM, and removes it again on unregistration. Register and UnRegister handle membership for
 * one class. That class's CLSID is parsed out of a registry key string.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ESRI.Production.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("EBF46673-25EF-473f-90A6-CC0AEAD74533")]
	public class PLTSGxPropertyPages
	{
    protected static Guid m_guidCATID = new Guid("629C6214-D311-407F-98C1-D84AA6D3F73F");
    protected static String m_strName = "PLTS Gx Property Pages";

    /// <summary>
    /// Exceptions go to PLTSExceptionHandler instead of propagating out of COM registration.
    /// </summary>
    [ComRegisterFunction()]
    static void Reg(string regKey)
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
    static void Unreg(string regKey)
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
      // Reads the 36 characters before the key's last character as the class GUID. Keys shorter
      // than 37 characters throw.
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
