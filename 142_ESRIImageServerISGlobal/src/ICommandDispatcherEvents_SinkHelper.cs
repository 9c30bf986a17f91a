// Written from its callers.
namespace ESRI.ImageServer.ISGlobal
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event sink advised on the connection point: each call from the server is handed to the
    /// one delegate this helper holds.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICommandDispatcherEvents_SinkHelper : ICommandDispatcherEvents
    {
        /// <summary>
        /// This is the connection-point cookie used to Unadvise this helper. It stays 0 until it is
        /// assigned.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// There is one delegate field per event. Each callback checks only its own field, so
        /// unassigned fields make that event a no-op.
        /// </summary>
        public ICommandDispatcherEvents_CommandStartedEventHandler m_CommandStartedDelegate;
        public ICommandDispatcherEvents_CommandProgressingEventHandler m_CommandProgressingDelegate;
        public ICommandDispatcherEvents_CommandCompletedEventHandler m_CommandCompletedDelegate;

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates helpers. Every field
        /// starts at 0 or null.
        /// </summary>
        internal ICommandDispatcherEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_CommandStartedDelegate = null;
            this.m_CommandProgressingDelegate = null;
            this.m_CommandCompletedDelegate = null;
        }

        /// <summary>
        /// The event call from the server is ignored when no CommandStarted delegate is set.
        /// </summary>
        public void CommandStarted(string commandName)
        {
            if (this.m_CommandStartedDelegate != null)
            {
                this.m_CommandStartedDelegate(commandName);
            }
        }

        /// <summary>
        /// The same null check guards the progressing callback.
        /// </summary>
        public void CommandProgressing(string commandName, int progress)
        {
            if (this.m_CommandProgressingDelegate != null)
            {
                // The command name and progress value are passed through unchanged.
                this.m_CommandProgressingDelegate(commandName, progress);
            }
        }

        /// <summary>
        /// The completed callback follows the same guard.
        /// </summary>
        public void CommandCompleted(string commandName, string statusXml)
        {
            if (this.m_CommandCompletedDelegate != null)
            {
                // The status XML string is handed on without parsing.
                this.m_CommandCompletedDelegate(commandName, statusXml);
            }
        }
    }
}
