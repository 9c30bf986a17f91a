/*
 * Declares a void delegate that takes a web socket connection and a context reference.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal delegate void CoreWebSocketConnection_Required(CoreWebSocketConnection connection, CoreElementReference connectionContext);
}
