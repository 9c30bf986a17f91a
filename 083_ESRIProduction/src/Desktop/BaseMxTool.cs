using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;


namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Production Solution Tool base Class for creating ArcMap Custom Tools.
    /// </summary>
    /// <remarks>
    /// <para><c>Deprecated 10.2</c> This class is Obsolete. Use C++ version of BaseMxTool from FrameworkDesktopLib</para>
    /// </remarks>
    [ComVisible(false)]
    [Obsolete("This class is Obsolete. Use C++ version of BaseMxTool from FrameworkDesktopLib")]
    public class BaseMxTool : PLTSBaseTool
    {
        #region COM Registration Functions
        /// <summary>
        /// This function is required for Desktop MX Tool registration.
        /// </summary>
        /// <remarks>
        /// Scripts should not include this function, which may cause their Production command implementation to lose its own.
        /// </remarks>
        /// <param name="regKey">Registry key.</param>
        [ComRegisterFunction()]
        static void Reg(string regKey)
        {
            // Tools register in the same map command category as commands. Exceptions are
            // swallowed so the COM registration of the assembly continues.
            try { MxCommands.Register(regKey); }
            catch (Exception) { }
        }

        /// <summary>
        /// This function is required for Desktop MX Tool unregistration.
        /// </summary>
        /// <remarks>
        /// Scripts should not include this function, which may cause their Production command implementation to lose its own.
        /// </remarks>
        /// <param name="regKey">Registry key.</param>
        [ComUnregisterFunction()]
        static void Unreg(string regKey)
        {
            // Removes the tool from the map category. Errors are ignored, as in Reg.
            try { MxCommands.Unregister(regKey); }
            catch (Exception) { }
        }
        #endregion

        // Constructor
        public BaseMxTool()
        {
        }

        public BaseMxTool(string IconResourceName)
            : base(IconResourceName)
        {
        }

        public BaseMxTool(string IconResourceName, string ExtensionNameOrCLSID)
            : base(IconResourceName, ExtensionNameOrCLSID)
        {
        }

        public override bool Enabled
        {
            get
            {
                // A tool is enabled only in the map application, on top of whatever PLTSBaseTool
                // requires.
                return base.Enabled && IsArcMap;
            }
        }
    }
}
