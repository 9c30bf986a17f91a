/*
 * A tree node that mirrors one geoprocessing tool instance in the panel's tree. Assigning the tool
 * sets the node's label, applies the tool's current state, subscribes to its state-change event
 * and stores this node as the tool's parent node. Each later state change goes through
 * UpdateFromToolStatus, which picks an image index and either adds message child nodes (on
 * failure) or clears them (on run, success or pause). Once the node shows the failed image, it
 * ignores all further updates.
 */
#region References

using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGISExplorer.Data;
using System.Globalization;

#endregion

namespace ExplorerCore
{
    /// <summary>
    /// This class represents a tree node for tree view in GP panel including tool nodes, message nodes and input nodes.
    /// </summary>
    /// <remarks>This class is not exposed for public use.</remarks>
    internal class GPToolTreeNode : TreeNode
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="tool">Geoprocessor tool instance.</param>     
        public GPToolTreeNode(IAnalysisToolInstanceWrapper tool)
        {
            // Assigning through the property rather than the field means the label, initial image
            // and event subscription are all set up during construction.
            Tool = tool;
        }

        #region Image Labels

        /// <summary>
        /// Index of running tool image.
        /// </summary>
        private const int IndexToolRunning = 1;
        /// <summary>
        /// Index of failed tool image.
        /// </summary>
        private const int IndexToolFailed = 2;
        /// <summary>
        /// Index of tool message image.
        /// </summary>
        private const int IndexToolMessage = 3;
        /// <summary>
        /// Index of paused tool image.
        /// </summary>
        private const int IndexToolPaused = 4;
        /// <summary>
        /// Index of passed tool image.
        /// </summary>
        private const int IndexToolPassed = 5;
        /// <summary>
        /// Index of cancelled tool image.
        /// </summary>
        private const int IndexToolCancelled = 6;

        #endregion

        #region Member Variables

        /// <summary>
        /// Tool instance.
        /// </summary>
        private IAnalysisToolInstanceWrapper _tool;

        #endregion

        #region Methods

        private void _tool_RunningToolStateChangedEvent(object sender, RunningGPToolWrapper.RunningToolStateChangeEventArgs e)
        {
            // Only the state carried in the event arguments is used; the sender is ignored.
            UpdateFromToolStatus(e.State);
        }

        private void ClearMessages()
        {
            if (Nodes.Count > 0)
                this.Nodes.Clear();
        }

        /// <summary>
        /// Update icon and tool label from the tool's status.
        /// </summary>
        private void UpdateFromToolStatus(RunningGPToolWrapper.RunningState state)
        {
            // The test is on the image, not the state, so the failed image set by the Failed,
            // Stopped or TransferExceeded branches all make failure terminal: later Running or
            // Stopped events cannot replace the icon or clear the message children.
            if (ImageIndex == IndexToolFailed)          // do nothing if the tool has already failed
                return;

            switch (state)
            {
                case RunningGPToolWrapper.RunningState.Failed:
                    {
                        // On a connection failure, the not-connected resource message is added
                        // first, so it appears above the tool's own messages.
                        if (_tool.ConnectFailed)
                        {
                            TreeNode msgNode = Nodes.Add(Properties.Resources.GPToolNotConnected);
                            msgNode.ImageIndex = msgNode.SelectedImageIndex = IndexToolMessage;
                        }

                        foreach (string s in _tool.GetMessages())
                        {
                            TreeNode msgNode = Nodes.Add(s);
                            msgNode.ImageIndex = msgNode.SelectedImageIndex = IndexToolMessage;
                        }

                        // Setting this image makes the guard at the top of the method block every
                        // later update for this node.
                        ImageIndex = SelectedImageIndex = IndexToolFailed;
                    }
                    return;

                case RunningGPToolWrapper.RunningState.Running:
                    ImageIndex = SelectedImageIndex = IndexToolRunning;
                    // The label gets the execution time appended, formatted with the current UI
                    // culture, and messages left from an earlier run are removed.
                    this.Text = string.Format("{0} {1}", _tool.DisplayName, _tool.ExecutionTime.ToString(CultureInfo.CurrentUICulture));
                    ClearMessages();
                    break;

                case RunningGPToolWrapper.RunningState.Stopped:
                    {
                        GPToolStatus status = _tool.GetRunningToolStatus();
                        // The order of checks matters: cancellation wins over everything, a tool
                        // that never ran shows paused, and only then is the queried status
                        // compared. The status is fetched even when the tool was cancelled.
                        if (_tool.Cancelled)
                        {
                            this.ImageIndex = SelectedImageIndex = IndexToolCancelled;
                            this.Text = string.Format(Properties.Resources.GPToolCancelled, _tool.DisplayName);
                        }
                        else if (!_tool.HasBeenExecuted)        //not executed
                        {
                            this.ImageIndex = SelectedImageIndex = IndexToolPaused;
                        }
                        else if (status == GPToolStatus.Succeeded)
                        {
                            ImageIndex = SelectedImageIndex = IndexToolPassed;
                            ClearMessages();
                        }
                        else if (status == GPToolStatus.Failed)
                        {
                            this.ImageIndex = SelectedImageIndex = IndexToolFailed;
                        }
                        else
                        {
                            // For any other status, a connection failure shows the failed image
                            // and keeps existing messages; otherwise the node shows paused and its
                            // messages are cleared.
                            if(_tool.ConnectFailed)
                            {
                                this.ImageIndex = SelectedImageIndex = IndexToolFailed;
                            }
                            else
                            {
                                this.ImageIndex = SelectedImageIndex = IndexToolPaused;
                                ClearMessages();
                            }
                        }
                    }
                    break;

                // Unlike the Failed branch, this one adds no messages and clears any existing ones
                // while still showing the failed image.
                case RunningGPToolWrapper.RunningState.TransferExceeded:
                    ImageIndex = SelectedImageIndex = IndexToolFailed;
                    ClearMessages();
                    break;
            }
        }

        #endregion

        #region Public Variables and Properties

        /// <summary>
        /// Tool instance.
        /// </summary>
        public IAnalysisToolInstanceWrapper Tool
        {
            get
            {
                return _tool;
            }
            set
            {
                _tool = value;

				//Update the node text
				if (_tool.ExecutionTime == DateTime.MinValue)
				{
					// An execution time of DateTime.MinValue marks a tool with no recorded run, so
					// only the display name is shown; otherwise the time follows the name in the
					// same format the Running state uses.
					this.Text = _tool.DisplayName;
				}
				else
				{
					this.Text = string.Format("{0} {1}", _tool.DisplayName,_tool.ExecutionTime.ToString(CultureInfo.CurrentUICulture));
				}

                UpdateFromToolStatus(_tool.ToolState);
                // The subscription is made after the initial update, so later state changes reach
                // this node through the handler.
                _tool.RunningToolStateChangedEvent += new EventHandler<RunningGPToolWrapper.RunningToolStateChangeEventArgs>(_tool_RunningToolStateChangedEvent);
                // Gives the tool a back reference to the node that displays it.
                _tool.ParentNode = this;
            }
        }

        #endregion
    }
}
