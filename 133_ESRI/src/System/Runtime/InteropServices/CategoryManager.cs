using System;

using ESRI.Production.Engine;




namespace System.Runtime.InteropServices
{
  /// <summary>
  /// This is the class to be used by other dot net applications that need to 
  /// manipulate component categories
  /// </summary>
  [ComVisible(false)]
  [ClassInterface(ClassInterfaceType.None)]
  [GuidAttribute("B72AEDC3-2530-4908-904A-664FD439B367")]
  public class CategoryManager
  {
    /// <summary>
    /// This instance field is never used by the static methods, which each create their own
    /// manager.
    /// </summary>
    private StdComponentCategoriesMgr m_pCatManager = new StdComponentCategoriesMgr();

    public CategoryManager()
    {
    }

    /// <summary>
    /// Registers a new component category.
    /// </summary>
    /// <param name="guidCatID">The GUID of the Category to register.</param>
    /// <param name="strDescription">The description of the Category.</param>
    public static void AddComponentCategory(Guid guidCatID, string strDescription)
    {
      try
      {
        ICatRegister pCatRegister = new StdComponentCategoriesMgr() as ICatRegister;
        CATEGORYINFO CategoryInfo = new CATEGORYINFO();
        CategoryInfo.CATID = guidCatID;
        // The category description is always registered under locale 1033.
        CategoryInfo.lcid = 1033;
        CategoryInfo.Description = strDescription;

        CATEGORYINFO[] categoryInfoArray = new CATEGORYINFO[] { CategoryInfo };
        // The count passed must match the array length, here one entry.
        pCatRegister.RegisterCategories(1, categoryInfoArray);
      }
      catch (Exception ex)
      {
        // Failures to add or remove a category are rethrown with the CATID in the message.
        throw new Exception("Unable to add component category " + strDescription + " with CATID " + guidCatID.ToString(), ex);
      }
    }

    /// <summary>
    /// Unregisters a component category.
    /// </summary>
    /// <param name="guidCatID">The GUID of the Category to unregister.</param>
    public static void RemoveComponentCategory(Guid guidCatID)
    {
      try
      {
        ICatRegister pCatRegister = new StdComponentCategoriesMgr() as ICatRegister;
        Guid[] arrayCATIDToRemove = new Guid[] { guidCatID };
        pCatRegister.UnRegisterCategories(1, arrayCATIDToRemove);
      }
      catch (Exception ex)
      {
        throw new Exception("Unable to remove component category : " + guidCatID.ToString(), ex);
      }
    }

    /// <summary>
    /// Adds a component class to the specified component category.
    /// </summary>
    /// <param name="guidCLSID">The GUID of the Class to be added to the category</param>
    /// <param name="guidCatID">The GUID of  Category to which the class will be assigned.</param>
    public static void AddClassToComponentCategory(Guid guidCLSID, Guid guidCatID)
    {
      try
      {
        ICatRegister pCatRegister = new StdComponentCategoriesMgr() as ICatRegister;
        Guid[] categoryGUID = new Guid[] { guidCatID };
        pCatRegister.RegisterClassImplCategories(ref guidCLSID, 1, categoryGUID);
      }
      catch (Exception ex)
      {
        // Failures to add or remove a class are only written to the log and not rethrown, so
        // registration carries on past them.
        ESRI.Production.Engine.ExceptionHandler.WriteMessage("Production Mapping", "Unable to Add " + guidCLSID.ToString() + " into Component Category: " + guidCatID.ToString() + " due to error: " + ex.ToString());
      }
    }

    /// <summary>
    /// Removes a component class from a specified component category
    /// </summary>
    /// <param name="guidCLSID">The GUID of the component to remove.</param>
    /// <param name="guidCatID">The GiUD of the component category to remove the component from.</param>
    public static void RemoveClassFromComponentCategory(Guid guidCLSID, Guid guidCatID)
    {
      try
      {
        // Uses a direct cast, so a failed cast throws into the catch; the other methods use "as",
        // where a null would fail on the next call instead.
        ICatRegister pCatRegister = (ICatRegister)new StdComponentCategoriesMgr();
        Guid[] categoryGUID = { guidCatID };
        pCatRegister.UnRegisterClassImplCategories(ref guidCLSID, 1, categoryGUID);
      }
      catch (Exception ex)
      {
        ESRI.Production.Engine.ExceptionHandler.WriteMessage("Production Mapping", "Unable to Remove " + guidCLSID.ToString() + " from Component Category: " + guidCatID.ToString() + " due to error: " + ex.ToString());
      }
    }

    public static ESRI.Production.Engine.IComponentCategoryEnum GetCLSIDsInCategory(Guid guidCATID)
    {
      // The enumerator is bound to the category before it is returned.
      ESRI.Production.Engine.IComponentCategoryEnum retval = new ESRI.Production.Engine.ComponentCategoryEnumeratorClass();
      retval.SetCategory(guidCATID);
      return retval;
    }
  }
}
