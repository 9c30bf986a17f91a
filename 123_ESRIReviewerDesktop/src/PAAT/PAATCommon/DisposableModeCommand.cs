using System;
using System.Windows.Forms;
using System.Drawing;

using ESRI.Reviewer.Desktop.Common;

namespace ESRI.Reviewer.Desktop.PAAT.PAATCommon
{
    /// <summary>
    /// A Disposable Mode Command class to handle button commands.
    /// This class handles the workflow of the activation and deactivation of mode buttons.
    /// It also encasultes the disposable button functionality
    /// </summary>
    public class DisposableModeCommand : ESRI.Reviewer.Desktop.Common.DisposableCommand
    {

        /// <summary>
        /// The on/off command that does the real work. Every display property and the click are
        /// forwarded to it, so it must be set before the framework reads them.
        /// </summary>
        protected PAATBaseOnOffCMD mBaseMode = null;

        /// <summary>
        /// This constructor sets up the a protected BaseOnOff class to handle the toggle and remove the requirement for the dialog needing to do it
        /// </summary>
        /// <param name="theMode" />
        /// <param name="guid" />
        public DisposableModeCommand(enumCommandMode theMode, string guid)
        {
            // Made in the constructor, so it exists before OnCreate or any property getter runs.
            mBaseMode = new PAATBaseOnOffCMD(theMode, guid);
        }

        /// <summary>
        /// link the return value to the base class
        /// </summary>
        public override int Bitmap
        {
            get { return mBaseMode.Bitmap; }
        }

        /// <summary>
        /// Return the caption of the button
        /// </summary>
        public override string Caption
        {
            get { return mBaseMode.Caption; }
        }

        /// <summary>
        /// override the property calling the base class
        /// </summary>
        public override bool Enabled
        {
            get { return mBaseMode.Enabled; }
        }

        /// <summary>
        /// override the property calling the base class
        /// </summary>
        public override string Category
        {
            get
            {
                return mBaseMode.Category;
            }
        }

        /// <summary>
        /// return the message via the base class
        /// </summary>
        public override string Message
        {
            get
            {
                return mBaseMode.Message;
            }
        }
        /// <summary>
        /// returns the name of the base class
        /// </summary>
        public override string Name
        {
            get
            {
                return mBaseMode.Name;
            }
        }

        /// <summary>
        /// returns the tooltip of the base class
        /// </summary>
        public override string Tooltip
        {
            get
            {
                return mBaseMode.Tooltip;
            }
        }


        /// <summary>
        /// Overridden method to set up internal Hook for the class.  It assigns the internal hook of the ProfileAppBaseMode class in addition to the base operation
        /// </summary>
        /// <param name="hook">The AppHookObject.</param>
        public override void OnCreate(object hook)
        {
            // The inner mode is hooked before the base class, so it already has the hook when the
            // base setup runs.
            mBaseMode.OnCreate(hook);
            base.OnCreate(hook);
        }

        /// <summary>
        /// Overwridden method to respond to the OnClick event of the function
        /// </summary>
        public override void OnClick()
        {
            // The base OnClick is not called. The toggle is handled entirely by the inner mode.
            mBaseMode.OnClick();
        }

        #region IDisposable
        /// <summary>
        /// Overridden method to dispose of the baseMode object
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Ensure the command is only disposed once.
            if (!this.mbIsDisposed & disposing)
            {
                // Dropping the reference after disposing it keeps a second call from disposing the
                // inner mode again. The base Dispose still runs every time, whatever the flag
                // says.
                if (mBaseMode != null)
                {
                    mBaseMode.Dispose();
                    mBaseMode = null;
                }
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
