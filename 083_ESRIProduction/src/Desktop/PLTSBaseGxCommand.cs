using System;
using ESRI.ArcGIS.ADF.CATIDs;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using ESRI.ArcGIS.CatalogUI;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Production Solution Command base Class for creating ArcCatalog Custom Commands.
    /// </summary>
    /// <remarks>
    /// <para><c>Deprecated 10.2</c> This class is Obsolete. Use C++ version BaseGxCommand from FrameworkDesktopLib</para>
    /// </remarks>
    [ComVisible(false), Obsolete("This class is Obsolete. Use C++ version BaseGxCommand from FrameworkDesktopLib")]
    public class PLTSBaseGxCommand : PLTSBaseCommand
    {
        #region COM Registration Functions
        /// <summary>
        /// Required method for Desktop GX Command registration.
        /// </summary>
        /// <remarks>
        /// Scripts must not call this method.
        /// </remarks>
        /// <param name="regKey">A <see cref="System.String"/> that contains the registration key.</param>
        [ComRegisterFunction()]
        static void Reg(string regKey)
        {
            // Adds the command to the catalog application's command category when the assembly is
            // COM-registered. Any exception is swallowed, so registration of the rest of the
            // assembly still completes.
            try { GxCommands.Register(regKey); }
            catch (Exception) { }
        }

        /// <summary>
        /// Required method for Desktop GX Command unregistration.
        /// </summary>
        /// <remarks>
        /// Scripts must not call this method.
        /// </remarks>
        /// <param name="regKey">A <see cref="System.String"/> that contains the registration key.</param>
        [ComUnregisterFunction()]
        static void Unreg(string regKey)
        {
            // Removes the command from the catalog category on COM unregistration. Errors are
            // swallowed, as in Reg.
            try { GxCommands.Unregister(regKey); }
            catch (Exception) { }
        }
        #endregion

        public PLTSBaseGxCommand()
        {
        }

        public PLTSBaseGxCommand(string IconResourceName)
            : base(IconResourceName)
        {
        }

        public PLTSBaseGxCommand(string IconResourceName, string ExtensionNameOrCLSID)
            : base(IconResourceName, ExtensionNameOrCLSID)
        {
        }

        public override bool Enabled
        {
            get
            {
                // The command is enabled only when the base conditions hold and the host is the
                // catalog application, so it stays disabled inside the map application.
                return base.Enabled && IsArcCatalog;
            }
        }
    }
}
