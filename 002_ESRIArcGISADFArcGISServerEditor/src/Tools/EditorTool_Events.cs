using System;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
    /// <summary>
    /// EventArgs for ToolbarItem.PostItemToolAction and ToolbarItem.PostToolAction
    /// </summary>
    public class ToolbarItemEventArgs : EventArgs
    {

        /// <summary>
        /// Shared base so every tool and command event can carry a message back to the caller; null
        /// unless set.
        /// </summary>
        private string returnMsg;

        /// <summary>
        /// Message to return to calling code.
        /// </summary>
        public string ReturnMessage
        {
            get { return returnMsg; }
            set { returnMsg = value; }
        }
                
    }

    /// <summary>
    /// EditorToolEventArgs that give context on what server tool and tool action
    /// were raised.
    /// </summary>
    public class EditorToolEventArgs : ToolbarItemEventArgs
    {
        private EditorServerToolAction serverAction;
        
        /// <summary>
        /// Identifies which server tool action raised the event.
        /// </summary>
        public EditorToolEventArgs(EditorServerToolAction serverAction)
        {
            this.serverAction = serverAction;
        }

        public EditorServerToolAction ServerAction
        {
            get { return serverAction; }
        }
    }

    /// <summary>
    /// EditorToolEventArgs that give context on what server tool and tool action
    /// are about to be executed.
    /// </summary>
    public class PreToolExecuteEventArgs : EditorToolEventArgs
    {
        private bool cancel;
        
        /// <summary>
        /// Starts with Cancel false; the action runs unless a handler sets it.
        /// </summary>
        public PreToolExecuteEventArgs(EditorServerToolAction serverAction)
            : base(serverAction)
        {

        }

        /// <summary>
        /// Set to true to stop the execution of selected EditorServerAction
        /// </summary>
        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }
    }

    /// <summary>
    /// EditorCommandEventArgs that give context on what server command and command action
    /// were raised.
    /// </summary>
    public class EditorCommandEventArgs : ToolbarItemEventArgs
    {
        private EditorServerCommandAction serverAction;
        
        /// <summary>
        /// Identifies which server command action raised the event.
        /// </summary>
        public EditorCommandEventArgs(EditorServerCommandAction serverAction)
        {
            this.serverAction = serverAction;
        }

        public EditorServerCommandAction ServerAction
        {
            get { return serverAction; }
        }
    }

    /// <summary>
    /// EditorCommandEventArgs that give context on what server command and command action
    /// are about to be executed.
    /// </summary>
    public class PreCommandExecuteEventArgs : EditorCommandEventArgs
    {
        private bool cancel;
        
        /// <summary>
        /// Starts with Cancel false; the command runs unless a handler sets it.
        /// </summary>
        public PreCommandExecuteEventArgs(EditorServerCommandAction serverAction)
            : base(serverAction)
        {

        }

        /// <summary>
        /// Set to true to stop the execution of selected EditorServerCommandAction
        /// </summary>
        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }

    }

    /// <summary>
    /// Initialization event for Editor toolbar creation.
    /// </summary>
    public class ToolsCreatedEventArgs : EventArgs
    {
        private List<Toolbar> toolbars;
        private CompositeControl parent;
        /// <summary>
        /// Initializes a new instance of the <see cref="ToolsCreatedEventArgs"/> class.
        /// </summary>
        /// <param name="parent">An instance of the Editor task toolbars.</param>
        /// <param name="toolbars">List of toolbars created for editing.</param>
        public ToolsCreatedEventArgs(CompositeControl parent, List<Toolbar> toolbars)
        {
            // The toolbars list is held by reference, so handlers can change the set of toolbars
            // created.
            this.parent = parent;
            this.toolbars = toolbars;
        }

        /// <summary>
        /// The toolbars created for Editor.
        /// </summary>
        public List<Toolbar> Toolbars
        {
            get { return toolbars; }
        }
        /// <summary>
        /// A parent CompositeControl containing the toolbars.
        /// </summary>
        public CompositeControl Parent
        {
            get { return parent; }
        }
    }

}
