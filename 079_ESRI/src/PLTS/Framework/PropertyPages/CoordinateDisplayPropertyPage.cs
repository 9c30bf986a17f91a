/*
 * Exposes the coordinate display settings as a COM property page. The COM registration hooks add
 * the class to two property page categories or remove it from them, and the constructor gives the
 * base page its settings form, the application interface type it is tied to, and its title.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.Production.Framework;

namespace ESRI.PLTS.Framework.PropertyPages
{
    [Guid("2EFAB327-A93F-4f06-AF1E-C339DACBFED1")]
    [ClassInterface(ClassInterfaceType.None)]
    [Obsolete("Base Property Page in Dot Net is being depreciated, please use the C++ Base Property Page",false)]
    public class CoordinateDisplayPropertyPage : ESRI.Production.Desktop.BasePropertyPage
    {
        [ComRegisterFunction]
        public static void Reg(string regKey)
        {
            // Any exception is swallowed, so registration does not fail here. If the first
            // category call throws, the second is skipped and nothing is reported.
            try
            {
                PLTSPropertyPages.Register(regKey);
                ESRI.Production.Desktop.FBPropertyPagesComponentCategory.Register(regKey);
            }
            catch (Exception)
            {
            }
        }

        [ComUnregisterFunction]
        public static void Unreg(string regKey)
        {
            // As in Reg, a failure in the first call skips the second call without any report.
            try
            {
                PLTSPropertyPages.UnRegister(regKey);
                ESRI.Production.Desktop.FBPropertyPagesComponentCategory.UnRegister(regKey);
            }
            catch (Exception)
            {
            }
        }

        public CoordinateDisplayPropertyPage()
            : base()
        {
            m_clsType = typeof(ESRI.ArcGIS.Framework.IApplication);
            m_ipForm = new CoordinateDisplayPropertyPageForm();

            m_strTitle = ESRI.Production.Framework.FrameworkDesktop.CoordinateDisplayTitle;

        }
    }
}
