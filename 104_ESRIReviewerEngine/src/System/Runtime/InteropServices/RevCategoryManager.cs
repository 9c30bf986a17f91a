/*
 * Registers and unregisters COM component categories, and links classes to them, through the
 * standard component categories manager. It also returns an enumerator over the classes in a
 * category. Each static method creates its own manager and passes a one-element array with a count
 * of 1, so no state is shared between calls. Only removing a category reports failure to the
 * caller; the other register and unregister calls discard any exception.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace System.Runtime.InteropServices
{
    [ComVisibleAttribute(false)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("b72aedc3-2530-4908-904a-664fd439b367")]
    public class RevCategoryManager
    {
        private StdComponentCategoriesMgr m_pCatManager = new StdComponentCategoriesMgr();
        public RevCategoryManager()
        {
        }

        #region Component Category Methods
        public static void AddComponentCategory(Guid guidCatID, string strDescription)
        {
            try
            {
                // If the cast yields null, the call below throws inside the try and the exception
                // is discarded.
                ICatRegister pCatReg = new StdComponentCategoriesMgr() as ICatRegister;
                CATEGORYINFO rCatInfo = new CATEGORYINFO();
                rCatInfo.CATID = guidCatID;
                // 0x0409 is the US English locale ID, so the description is registered under that
                // locale.
                rCatInfo.lcid = 0x0409;
                rCatInfo.Description = strDescription;
                CATEGORYINFO[] catInfoArray = new CATEGORYINFO[1] { rCatInfo };
                pCatReg.RegisterCategories(1, catInfoArray);
            }
            catch (Exception)
            {
            }
        }

        public static void RemoveComponentCategory(Guid guidCatID)
        {
            try
            {
                ICatRegister pCatReg = new StdComponentCategoriesMgr() as ICatRegister;
                Guid[] guidArray = new Guid[1] { guidCatID };
                pCatReg.UnRegisterCategories(1, guidArray);
            }
            catch (Exception ex)
            {
                // Failure is rethrown with the category GUID in the message, which sets this
                // method apart from the other three register calls.
                throw new Exception("Unable to remove component category : " + guidCatID.ToString(), ex);
            }
        }

        public static void AddClassToComponentCategory(Guid guidCLSID, Guid guidCatID)
        {
            try
            {
                ICatRegister pCatReg = new StdComponentCategoriesMgr() as ICatRegister;
                // guidCLSID is a by-value parameter, so passing it by ref to the interop call
                // cannot change the caller's Guid.
                pCatReg.RegisterClassImplCategories(ref guidCLSID, 1, new Guid[1] { guidCatID });
            }
            catch (Exception)
            {
            }
        }

        public static void RemoveClassFromComponentCategory(Guid guidCLSID, Guid guidCatID)
        {
            try
            {
                ICatRegister pCatReg = new StdComponentCategoriesMgr() as ICatRegister;
                pCatReg.UnRegisterClassImplCategories(ref guidCLSID, 1, new Guid[1] { guidCatID });
            }
            catch (Exception)
            {
            }
        }

        public static ESRI.Reviewer.Public.Engine.IRevComponentCategoryEnum GetCLSIDsInCategory(Guid guidCATID)
        {
            ESRI.Reviewer.Public.Engine.RevComponentCategoryEnumeratorClass pCatEnum = new ESRI.Reviewer.Public.Engine.RevComponentCategoryEnumeratorClass();
            // Binds the enumerator to guidCATID before it is returned, so the caller gets it
            // already scoped to that category.
            pCatEnum.SetCategory(guidCATID);
            return pCatEnum;
        }
        #endregion
    }
}
