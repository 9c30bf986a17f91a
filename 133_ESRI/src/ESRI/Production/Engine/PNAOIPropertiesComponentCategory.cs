/*
 * Registers a component category with a display name and this class's own GUID when the assembly
 * is registered for COM, and removes it on unregistration. Errors in either step go to
 * PLTSExceptionHandler. Register and UnRegister add or remove one class in the category.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ESRI.Production.Engine
{
	[Guid("C2A0C24B-4CCA-48fb-A151-F48B6E6DAEAE")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class PNAOIPropertiesComponentCategory
	{
		/// <summary>
		/// The value is taken from the Guid attribute, so changing that attribute also changes the
		/// category ID.
		/// </summary>
		protected static Guid m_guidCATID = typeof(PNAOIPropertiesComponentCategory).GUID;
		protected static String m_strName = "PLTS Product Library AOI Properties";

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
      // Parses the 36 characters before the key's last character as the GUID. Shorter keys throw.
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
