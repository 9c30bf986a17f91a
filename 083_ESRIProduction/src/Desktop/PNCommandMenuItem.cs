/*
 * Wraps a framework command menu item so that a click first runs the base click handling and then
 * raises CommandExecute. COM failures raised along the way become error message boxes, a silent
 * skip or a call to the shared ExceptionHandler, depending on the error code. The handler delegate
 * lives in the field ad and is updated without locks, so subscribers can be added or removed while
 * OnClick reads it. GetCommand exposes the inherited m_ipCommand, and OnCheckedChanged copies that
 * command's message to the application status bar.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Framework;
using System.Runtime.InteropServices;

using System.Windows.Forms;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    [Guid("2A996399-B986-32E7-8ABB-CF6AF2563C36")]
    public class PNCommandMenuItem : ESRI.ArcGIS.SystemUI.CommandMenuItem
    {
        /// <summary>
        /// Backing delegate for CommandExecute. It is null while nothing is subscribed, and both
        /// OnClick paths check for that before invoking it.
        /// </summary>
        private EventHandler ad;
        public event EventHandler CommandExecute
        {
            // Compare-and-swap loop: the code combines the new handler with the delegate it read,
            // and stores the result only if ad still holds that same delegate. If another thread
            // changed ad in between, CompareExchange returns the newer value and the loop retries
            // from it.
            add
            {
                EventHandler eventHandler = this.ad;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ad, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
            // Same retry loop as add, but using Delegate.Remove. Removing a handler that was never
            // subscribed leaves the delegate unchanged.
            remove
            {
                EventHandler eventHandler = this.ad;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ad, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
        }
        public ESRI.ArcGIS.SystemUI.ICommand GetCommand()
        {
            return this.m_ipCommand;
        }
        /// <summary>
        /// Any exception from the base click or from a subscriber is caught here. Five listed COM
        /// codes are swallowed with no message, and any other unlisted COM code goes to
        /// ExceptionHandler.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            try
            {
                base.OnClick(e);
                if (null != this.ad)
                {
                    this.ad(this, e);
                }
            }
            catch (COMException ex)
            {
                // For these two codes only the connection-lost message is shown, and
                // CommandExecute subscribers are not raised.
                if (ex.ErrorCode == -2147155559 || ex.ErrorCode == -2147212030)
                {
                    // In case we are in a modal dialog, we need to make our MessageBox TopMost
                    Form frmForm = new Form() { TopMost = true };
                    MessageBox.Show(frmForm, ProductionSolutionInternalDesktop.DatabaseConnectionLost,
                                    ProductionSolutionInternalDesktop.DatabaseConnectionLostCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (ex.ErrorCode == -2147191788)
                {
                    // Unlike the connection-lost case, after this message the subscribers are
                    // raised again with the same sender and arguments.
                    Form frmForm = new Form() { TopMost = true };
                    MessageBox.Show(frmForm, ProductionSolutionInternalDesktop.CleanupMissingXMLFieldError,
                        ProductionSolutionInternalDesktop.CleanupMissingXMLFieldCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (null != this.ad)
                        ad(this, e);
                }
                else if (ex.ErrorCode == -2147191825)
                {
                    Form frmForm = new Form() { TopMost = true };
                    // The name-too-long message ends handling, so subscribers are not raised in
                    // this branch.
                    MessageBox.Show(frmForm, ProductionSolutionInternalDesktop.NameTooLong,
                        ProductionSolutionInternalDesktop.NameTooLongCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (ex.ErrorCode == -2147191792)
                {
                    // As with the missing-field case, the duplicate-name message is followed by
                    // raising the subscribers.
                    Form frmForm = new Form() { TopMost = true };
                    MessageBox.Show(frmForm, ProductionSolutionInternalDesktop.PCatEntryDuplicateName,
                        ProductionSolutionInternalDesktop.PCatEntryDuplicateNameCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (null != this.ad)
                        ad(this, e);
                }
                else if (ex.ErrorCode != -2147191808
                    && ex.ErrorCode != -2147191802
                    && ex.ErrorCode != -2147191799
                    && ex.ErrorCode != -2147191801
                    && ex.ErrorCode != -2147191552)
                    ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
            catch (Exception ex)
            {
                // Non-COM exceptions are reported under this type's namespace.
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// When the checked state changes and both the extension manager and the command exist, the
        /// command's Message is written to status bar pane 0 before the base handler runs. Any
        /// failure is reported rather than thrown.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            try
            {
                if (null != ESRI.Production.Engine.DotNetArcApplicationProperties.ExtensionManager &&
                    null != this.m_ipCommand)
                {
                    IApplication app = ESRI.Production.Engine.DotNetArcApplicationProperties.ExtensionManager as IApplication;
                    app.StatusBar.set_Message(0, this.m_ipCommand.Message);
                }
                base.OnCheckedChanged(e);
            }
            catch (System.Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
    }
}
