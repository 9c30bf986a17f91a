using System;

using ESRI.ArcGIS.ADF.CATIDs;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Production Solution Command base Class for creating ArcMap Custom Commands <para/>
    /// This class is being <c>Deprecated</c>in 10.2
    /// IBaseCommand to other functions like create, name, message, icon, caption, tooltip, enabled etc...
    /// Extends IBaseCommand with onCreate, onClick, onMouseDown, onMouseMove, onMouseUp .
    /// This class is the parent class of the PLTSCommands  <para /> 
    /// It has two methods for registration (Reg and Unreg). These functions are used in ESRI.ArcGIS.ADF.CATIDs.MxCommands. 
    /// Registration occurs when doing a COM Registration.
    /// </summary>
    [ComVisible(false)]
    [Obsolete("This class is Obsolete. Use C++ version BaseMxCommand from FrameworkDesktopLib")]
    public class PLTSBaseMxCommand : PLTSBaseCommand
    {

        #region COM Registration Functions
        /// <summary>
        /// This function is required for Desktop MX Command registration.
        /// </summary>
        /// <remarks>
        /// Scripts should not include this function, which may cause their Production command implementation to lose its own.
        /// </remarks>
        /// <param name="regKey">Registry key</param>
        [ComRegisterFunction()]
        static void Reg(string regKey)
        {
            // Adds the command to the map application's command category during COM registration.
            // Any exception is swallowed, so the registration of the assembly still finishes.
            try { MxCommands.Register(regKey); }
            catch (Exception) { }
        }

        /// <summary>
        /// This function is required for Desktop MX Command unregistration.
        /// </summary>
        /// <remarks>
        /// Scripts should not include this function, which may cause their Production command implementation to lose its own.
        /// </remarks>
        /// <param name="regKey">Registry key</param>
        [ComUnregisterFunction()]
        static void Unreg(string regKey)
        {
            // Removes the command from the map category on COM unregistration. Failures are
            // ignored, as in Reg.
            try { MxCommands.Unregister(regKey); }
            catch (Exception) { }
        }
        #endregion

        // Constructor
        public PLTSBaseMxCommand()
        {
        }

        public PLTSBaseMxCommand(string IconResourceName)
            : base(IconResourceName)
        {
        }

        /// <summary>
        /// Both arguments go unchanged to PLTSBaseCommand, which decides how the icon and the
        /// extension are used.
        /// </summary>
        public PLTSBaseMxCommand(string IconResourceName, string ExtensionNameOrCLSID)
            : base(IconResourceName, ExtensionNameOrCLSID)
        {
        }

        public override bool Enabled
        {
            get
            {
                // Both the base enabled state and a map application host are required, so the
                // command stays disabled in the catalog.
                return base.Enabled && IsArcMap;
            }
        }
    }
}
