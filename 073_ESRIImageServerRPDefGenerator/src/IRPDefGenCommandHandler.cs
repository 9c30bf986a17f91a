using System.Runtime.InteropServices;
using ESRI.ImageServer.ISGlobal;

namespace ESRI.ImageServer.RPDefGenerator
{
    /// <summary>
    /// Extends ICommandHandler with XML command execution for the generator.
    /// </summary>
    [GuidAttribute("C9C4C127-175B-43d7-9523-C37EE23D1308")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRPDefGenCommandHandler : ICommandHandler
    {
        /// <summary>
        /// Set-only property, so a handler cannot hand its environment back. Set it before calling
        /// ExecuteCommand.
        /// </summary>
        ICommandEnvironment CommandEnvironment { set; }
        /// <summary>
        /// Executes a command from the XML document.
        /// </summary>
        /// <returns>true if the command is executed successfully. Otherwise returns false.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool ExecuteCommand(string commandXml);
    }
}
