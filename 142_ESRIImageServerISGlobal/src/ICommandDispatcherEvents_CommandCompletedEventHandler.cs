// Written from its callers.
namespace ESRI.ImageServer.ISGlobal
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps the delegate out of COM export. Its two strings match
    /// ICommandDispatcherEvents.CommandCompleted, which the sink helper forwards.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICommandDispatcherEvents_CommandCompletedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string commandName, [In, MarshalAs(UnmanagedType.BStr)] string statusXml);
}
