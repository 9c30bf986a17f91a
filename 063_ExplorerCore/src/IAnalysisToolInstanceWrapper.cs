using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer;

using System.Windows.Controls;

namespace ExplorerCore
{
    /// <summary>
    /// This interface is used to contain a running GP Tool Instance
    /// regardless of its source. It contains a lot of the same
    /// events a Background Worker contains
    /// </summary>
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly()]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal interface IAnalysisToolInstanceWrapper : IEquatable<IAnalysisToolInstanceWrapper>
    {
        #region properties
        /// <summary>
        /// Gets a value indicating whether [operation cancelled].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [operation cancelled]; otherwise, <c>false</c>.
        /// </value>
        bool Cancelled { get; }

        /// <summary>
        /// Set apart from Cancelled, so a failure to connect can be told apart from the user
        /// cancelling.
        /// </summary>
        bool ConnectFailed { get; }

        /// <summary>
        /// Gets a value indicating whether [operation has been changed].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [operation has been changed]; otherwise, <c>false</c>.
        /// </value>
        bool IsDirty { get; }

        /// <summary>
        /// The unique Display name of this running instance
        /// </summary>
        String DisplayName { get; }


        /// <summary>
        /// The time this tool was run. Start time
        /// </summary>
        DateTime ExecutionTime { get; }

        /// <summary>
        /// Flag to tell if a tool has been run
        /// </summary>
        bool HasBeenExecuted { get; }

        /// <summary>
        /// Tree node that represents this instance; it has a setter so the node can be assigned
        /// after the wrapper is created.
        /// </summary>
        GPToolTreeNode ParentNode { get; set; }

        /// <summary>
        /// The current state of the tool.
        /// VERY IMPORTANT: Must check this to see if the tool can be modified 
        /// or started.  Modifiying a running GP tool is bad.
        /// </summary>
        RunningGPToolWrapper.RunningState ToolState { get; set; }

        /// <summary>
        /// The results folder
        /// </summary>
        Folder ResultsFolder { get; }

        #endregion  // properties

        #region public methods

        /// <summary>
        /// Cancels the tool.
        /// </summary>
        void CancelTool();

        /// <summary>
        /// Clones this instance.
        /// </summary>
        IAnalysisToolInstanceWrapper Clone();

        /// <summary>
        /// Gets the messages. (ArcGIS Server Running Tools)
        /// </summary>
        ReadOnlyCollection<string> GetMessages();
        /// <summary>
        /// Status of a running tool, as opposed to the stored ToolState; callers should check
        /// ToolState before changing or starting the tool.
        /// </summary>
        GPToolStatus GetRunningToolStatus();

        /// <summary>
        /// Shows the tool in a dialog.
        /// </summary>
        void ShowTool();

        #endregion  // public methods

        /// <summary>
        /// different tools may run in different ways. This alows a centralized
        /// place for this event to be fired.
        /// </summary>
        event EventHandler<RunningGPToolWrapper.RunningToolStateChangeEventArgs> RunningToolStateChangedEvent;
    }
}
