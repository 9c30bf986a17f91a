/*
 * Manages one COM component category with a fixed GUID and display name. The register hook creates
 * it, the unregister hook deletes it, and errors in either go to PLTSExceptionHandler. Register
 * and UnRegister enroll or remove a single class, whose GUID comes from its registry key.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ESRI.Production.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("EBF46673-25EF-473f-90A6-CC0AEAD74532")]
	public class PLTSPropertyPages
	{
    protected static Guid m_guidCATID = new Guid("629C6214-D311-407F-98C1-D84AA6D3F73E");
    protected static String m_strName = "PLTS Mx Property Pages";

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
      // Assumes the key ends with the 36-character GUID followed by one closing character, so
      // Length - 37 is where the GUID starts.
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
