/*
 * A COM-visible property page for Product Library databases, built on CDBPropertyPage and marked
 * obsolete. During COM registration it adds itself to the PNDatabasePropertiesComponentCategory,
 * and it removes itself again on unregistration. Its constructor only sets the page title.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using ESRI.Production.Framework;

namespace ESRI.PLTS.Framework.PropertyPages
{
    /// <summary>
    /// Implementation of Product Library Properties Page
    /// </summary>
    [Obsolete("CDBPropertyPage is Obsolete. Use C++ implementation ")] 
    [Guid("D2410FFA-46EC-48af-9DE0-82D5F3989A23")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PNPropertyPage : CDBPropertyPage
    {
        /// <summary>
        /// Called by COM registration with the class's registry key, so the page is listed in its
        /// component category.
        /// </summary>
        [ComRegisterFunction]
        private static void Reg(string regKey)
        {
            try
            {
                PNDatabasePropertiesComponentCategory.Register(regKey);
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(typeof(CDBPropertyPage).Namespace, exception);
            }
        }

        /// <summary>
        /// The counterpart of Reg, run on COM unregistration to remove the category entry.
        /// </summary>
        [ComUnregisterFunction()]
        private static void UnReg(string regKey)
        {
            try
            {
                PNDatabasePropertiesComponentCategory.UnRegister(regKey);
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(typeof(CDBPropertyPage).Namespace, exception);
            }
        }

        public PNPropertyPage()
        {
            // The title comes from a FrameworkDesktop resource.
            m_strTitle = FrameworkDesktop.PLPropertyPageTitle;
        }
    }
}
