using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

using ESRI.ImageServer.ISClient;

using ESRI.ImageServer;
using ESRI.ImageServer.ServiceEditor;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.RPDefGenerator;
using ESRI.ImageServer.ISGlobal;

namespace ESRI.ImageServer.ISClient
{
    /// <summary>
    /// These COM identity values are part of the public contract: existing callers break if the
    /// GUID or the order of members changes.
    /// </summary>
    [ComVisible(true), Guid("B3FA2252-FB5C-483b-A181-DF2DCF8BB8A7")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IImageServiceCmdHandler: ESRI.ImageServer.ISGlobal.ICommandHandler
    {
        #region properties

        /// <summary>
        /// Sets the command environment. This is an object created from the actual run-time environment (e.g. manager) 
        /// that creates the command handler object. It passes itself as the command environment of the command handler. 
        /// It must implement the ICommandEnvironment interface. Also, it must provide a default property that returns 
        /// the object given a name of the object.
        /// </summary>
        /// <remarks>
        /// Implementing COM object must supply a GetDefaultProperty.
        /// </remarks>
        ESRI.ImageServer.ISGlobal.ICommandEnvironment CommandEnvironment
        {
            // Write-only: the handler keeps the environment it was given but offers no way to read
            // it back.
            set;
        }
        #endregion

        #region methods

        /// <summary>
        /// Executes the command according to the Xml input.
        /// </summary>
        /// <param name="commandXml">The command Xml.</param>
        /// <returns>True if the execution was successful.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool ExecuteCommand(string commandXml);

        #endregion
    }

}
