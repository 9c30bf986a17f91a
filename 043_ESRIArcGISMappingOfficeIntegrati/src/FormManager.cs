using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// <para>Acts as a central point for showing forms, keeping track of forms it has opened, and closing forms when needed.</para>
    /// <para>All forms within the application should be shown using this class so that they are owned by the window of the host application.</para>
    /// <para>A typical use case within an application is that when a task is in progress, this class can be used to close any forms that are open to help ensure that the application is in a clean state.</para>
    /// </summary>
    public class FormManager
    {
        #region Properties

        /// <summary>
        /// Shared by every caller in the process; created on first use by OpenForms.
        /// </summary>
        private static List<Form> _forms;

        /// <summary>
        /// Gets a list of currently open forms.
        /// </summary>
        public static List<Form> OpenForms
        {
            get { return _forms ?? (_forms = new List<Form>()); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Closes all open forms.
        /// </summary>
        public static void CloseOpenForms()
        {
            if (OpenForms.Count > 0)
            {
                // Walks backwards because Close raises FormClosing, whose handler removes the form
                // from this list while the loop runs.
                for (int i = OpenForms.Count - 1; i >= 0; i--)
                {
                    OpenForms[i].Close();
                }
            }
        }

        /// <summary>
        /// Shows/hides all open forms.
        /// </summary>
        /// <param name="show">The value specifying whether to show or hide any open forms.</param>
        public static void ShowHideOpenForms(bool show)
        {
            // The list must not change during this loop; hiding does not raise FormClosing, so it
            // stays intact.
            foreach (var form in OpenForms)
            {
                form.Visible = show;
            }
        }

        /// <summary>
        /// Method for showing forms.
        /// </summary>
        /// <param name="form">The form to show.</param>
        /// <param name="modal">The value specifying whether to show the window as a modal window or not.</param>
        /// <param name="disposeOnClose">Not used.</param>
        /// <param name="parentHandle">The value specifying the parent handle</param>
        public static void Show(Form form, bool modal = false, bool disposeOnClose = false, int? parentHandle = null)
        {
            if (form == null)
                return;

            // Subscribed before showing so the form is removed from the list however it gets
            // closed.
            form.FormClosing += form_FormClosing;
            OpenForms.Add(form);
            var wrapper = new NativeWindow();
            if (!parentHandle.HasValue)
            {
                // Without an explicit handle, forms are owned by the host program's window so they
                // stay above it.
                wrapper.AssignHandle(OfficeApplication.Instance.GetWindowHandle());
            }
            else
            {
                wrapper.AssignHandle(new IntPtr(parentHandle.Value));
            }
            if (modal)
            {
                // ShowDialog blocks until the form closes, so in the modal case the handle is
                // released only after that.
                form.ShowDialog(wrapper);
            }
            else
            {
                form.Show(wrapper);
            }
            // Detaches the wrapper without destroying the host window, which this code does not
            // own.
            wrapper.ReleaseHandle();
        }

        private static void form_FormClosing(object sender, FormClosingEventArgs e)
        {
            var form = sender as Form;
            if (form != null)
            {
                // Unsubscribing keeps a form that is shown again from being registered twice.
                OpenForms.Remove(form);
                form.FormClosing -= form_FormClosing;
            }
        }

        #endregion
    }
}
