using System;
using System.Collections.Generic;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
    /// <summary>
    /// Base of the editor's toolbar commands (clear selection, delete, show vertices, undo/redo/save): the toolbar
    /// calls ServerAction with the command's info; the command finds the editor task of the session, raises the
    /// task's pre-command event (which may cancel), runs EditorServerAction, raises the post-command event and
    /// refreshes the toolbars and edit status.
    /// </summary>
    public abstract class EditorServerCommandAction : EditorServerActionBase, IMapServerCommandAction
    {
        private ToolbarItemInfo m_info;

        /// <summary>
        /// Gets the info of the toolbar item that ran the command.
        /// </summary>
        public ToolbarItemInfo ToolbarItemInfo
        {
            get { return m_info; }
        }

        public void ServerAction(ToolbarItemInfo info)
        {
            StringList messages = new StringList();
            try
            {
                m_info = info;
                if (InitFromToolbarItemInfo(info))
                {
                    PreCommandExecuteEventArgs preCommandEventArgs = CreatePreCommandExecuteEventArgs();
                    this.Editor.EditorTask.OnPreCommandExecute(preCommandEventArgs, messages);
                    if (preCommandEventArgs != null && preCommandEventArgs.Cancel)
                    {
                        if (string.IsNullOrEmpty(preCommandEventArgs.ReturnMessage))
                            messages.Add(EditorUtilities.GetStringResource("ServerToolActionToolCancelled"));
                        else
                            messages.Add(preCommandEventArgs.ReturnMessage);
                    }
                    else
                    {
                        EditorServerAction();
                        EditorCommandEventArgs commandEventArgs = CreatePostCommandExecuteEventArgs();
                        this.Editor.EditorTask.OnPostCommandExecute(commandEventArgs, messages);
                        this.Editor.RefreshToolbars(this.Editor.Map.CallbackResults);
                        UpdateEditStatus();
                    }
                }
            }
            catch (Exception e)
            {
                ReturnErrorMessage(e);
            }

            HideAjaxActivityIndicator();
            foreach (string message in messages)
                ReturnMessage(message);
        }

        /// <summary>
        /// Creates the arguments of the pre-command event; subclasses may return a derived type.
        /// </summary>
        protected virtual PreCommandExecuteEventArgs CreatePreCommandExecuteEventArgs()
        {
            return new PreCommandExecuteEventArgs(this);
        }

        /// <summary>
        /// Creates the arguments of the post-command event; subclasses may return a derived type.
        /// </summary>
        protected virtual EditorCommandEventArgs CreatePostCommandExecuteEventArgs()
        {
            return new EditorCommandEventArgs(this);
        }

        private bool InitFromToolbarItemInfo(ToolbarItemInfo info)
        {
            Control toolbar = info.Toolbar;
            Page page = toolbar.Page;
            Editor editor = null;
            string taskId = page.Session[page.Session.SessionID + "_EdTaskID"] as string;
            EditorTask task = Web.UI.WebControls.Utility.FindControl(taskId, page) as EditorTask;
            if (task != null)
                editor = task.Editor;
            if (editor == null)
            {
                EditorUtilities.ReturnErrorMessage((WebControl)toolbar, EditorUtilities.GetStringResource("ServerToolActionCouldNotFindEditorTask"));
                return false;
            }

            // The command's minimum selection comes from its editor toolbar item.
            EditorCommand command = null;
            ToolbarBase toolbarBase = info.Toolbar as ToolbarBase;
            if (toolbarBase != null)
                command = toolbarBase.ToolbarItems.Find(info.Name) as EditorCommand;
            if (command != null)
                this.MinSelectedFeatures = command.MinSelectedFeatures;
            return Init(editor);
        }
    }
}
