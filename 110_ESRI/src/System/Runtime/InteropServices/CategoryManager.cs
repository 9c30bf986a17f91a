/*
 * Registers and unregisters COM component categories, and class membership in them, through
 * ICatRegister on a new standard categories manager created for each call. The four registration
 * helpers catch any failure and rethrow a plain Exception whose message names the category or
 * class, keeping the original as the inner exception. GetCLSIDsInCategory instead returns an
 * enumerator bound to one category and lets its failures pass through unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Security.Permissions;

namespace System.Runtime.InteropServices
{
  [ComVisible(false)]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("b72aedc3-2530-4908-904a-664fd439b367")]
	public class CategoryManager
	{
    private ESRI.PLTS.Framework.COM.StdComponentCategoriesMgrClass m_pCatManager = new ESRI.PLTS.Framework.COM.StdComponentCategoriesMgrClass();
    public CategoryManager()
    {
    }

    public static void AddComponentCategory(Guid guidCatID, string strDescription)
    {
      try
      {
        //
        // Create an instance of the component categories manager and then register an implemented category 
        //
        ESRI.PLTS.Framework.COM.ICatRegister pICatRegister = (ESRI.PLTS.Framework.COM.ICatRegister)new ESRI.PLTS.Framework.COM.StdComponentCategoriesMgrClass();
        
        ESRI.PLTS.Framework.COM.CATEGORYINFO pCatInfo = new ESRI.PLTS.Framework.COM.CATEGORYINFO();
        pCatInfo.CATID = guidCatID;
        // 0x0409 is the Windows locale identifier for US English, so the description is registered
        // under that locale only.
        pCatInfo.lcid = 0x0409; // English UI
        pCatInfo.Description = strDescription;
        
        ESRI.PLTS.Framework.COM.CATEGORYINFO[] arrCatInfo = new ESRI.PLTS.Framework.COM.CATEGORYINFO[1];
        arrCatInfo[0] = pCatInfo;
        // The count argument of 1 matches the single-element array, and the two must agree.
        pICatRegister.RegisterCategories(1, arrCatInfo);
      }
      catch (Exception e)
      {
        throw new Exception("Unable to add component category " + strDescription + " with CATID " + guidCatID.ToString(), e);
      }
    }

		public static void RemoveComponentCategory(Guid guidCatID)
    {
    	try
    	{
        //
        // Create an instance of the component categories manager and then remove the registration for the implemented category 
        //
        ESRI.PLTS.Framework.COM.ICatRegister pICatRegister = (ESRI.PLTS.Framework.COM.ICatRegister)new ESRI.PLTS.Framework.COM.StdComponentCategoriesMgrClass();
        Guid[] arrCatId = new Guid[]{guidCatID};
        // This removes the category registration itself, while RemoveClassFromComponentCategory
        // removes one class's membership.
        pICatRegister.UnRegisterCategories(1, arrCatId);
    	}
      catch (Exception ex)
      {
        throw new Exception("Unable to remove component category : " + guidCatID.ToString(), ex);
      }
		}
		
		public static void AddClassToComponentCategory(Guid guidCLSID, Guid guidCatID)
		{
			try
			{
        //
        // Create an instance of the component categories manager and then register the class as an implementor of the category
        //
        ESRI.PLTS.Framework.COM.ICatRegister pICatRegister = (ESRI.PLTS.Framework.COM.ICatRegister)new ESRI.PLTS.Framework.COM.StdComponentCategoriesMgrClass();
        // guidCLSID is a by-value parameter, so passing it by ref gives the COM call the address
        // of a local copy and leaves the caller's Guid unchanged.
        pICatRegister.RegisterClassImplCategories(ref guidCLSID, 1, new Guid[]{guidCatID});
			}
      catch (Exception e)
      {
        throw new Exception("Unable to add class to component category", e);
      }
		}

    public static void RemoveClassFromComponentCategory(Guid guidCLSID, Guid guidCatID)
    {
    	try
    	{
        //
        // Create an instance of the component categories manager and then remove the implemented category 
        //
        ESRI.PLTS.Framework.COM.ICatRegister pICatRegister = (ESRI.PLTS.Framework.COM.ICatRegister)new ESRI.PLTS.Framework.COM.StdComponentCategoriesMgrClass();
        pICatRegister.UnRegisterClassImplCategories(ref guidCLSID, 1, new Guid[]{guidCatID});
    	}
      catch (Exception e)
      {
        throw new Exception("Unable to remove class : " + guidCLSID.ToString() + " from Category " + guidCatID.ToString(), e);
      }
    }

    /// <summary>
    /// Returns the enumerator after SetCategory. Unlike the other methods there is no try block, so
    /// errors from creating it or from SetCategory reach the caller as thrown.
    /// </summary>
    public static ESRI.PLTS.Framework.COM.IComponentCategoryEnum GetCLSIDsInCategory(Guid guidCATID)
    {
      ESRI.PLTS.Framework.COM.IComponentCategoryEnum pCategoryEnum = new ESRI.PLTS.Framework.COM.ComponentCategoryEnumeratorClass();
      pCategoryEnum.SetCategory(guidCATID);
      return pCategoryEnum;
    }

	}
}
