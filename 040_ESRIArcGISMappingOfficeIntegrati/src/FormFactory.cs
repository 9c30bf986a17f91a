using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{

    #region Factory Classes
    /// <summary>
    /// Form factory to handle popup host based on type.
    /// </summary>
    public static class FormFactory
    {
        /// <summary>
        /// Factory method to build windows popup host form based on type of popup host needed.
        /// </summary>
        /// <param name="formType">Type of popup host to construct.</param>
        /// <param name="parameters">Data required to construct popup host form of the specific type.</param>
        /// <param name="onCompleted">Event handler for completed action on popup host form.</param>
        /// <param name="onCancelled">Event handler for canceled action on popup host form.</param>
        /// 
        /// <returns>Windows form hosting a view and view model used from within a popup window.</returns>
        public static System.Windows.Forms.Form CreateWindowsForm(FormType formType, object[] parameters = null, EventHandler onCompleted = null, EventHandler onCancelled = null)
        {
            // The wrapper is created before the switch so the Complete and Cancel lambdas can
            // capture it and close the same form this method returns.
            var hostedFormWrapper = new WindowsFormWrapper();

            bool showControlBox = true;
            string formHeader = string.Empty;
            int height = 200;
            int width = 200;

            EventHandler formCompleted = onCompleted;
            EventHandler formCancelled = onCancelled;
            object[] formParameters = parameters;

            FrameworkElement element = null;

            switch (formType)
            {
                case FormType.LinkExtents:
                    // Both form types need exactly two parameters: an IFinishable at index 0 and
                    // the view as a FrameworkElement at index 1. Any other count returns null.
                    if ((parameters == null) || (parameters.Length != 2))
                    {
                        return null;
                    }
                    width = 450;
                    height = 350;
                    // Casting with as gives null if parameters[0] is not an IFinishable, and the
                    // assignment on the next line would then throw.
                    var finishable = parameters[0] as ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.IFinishable;
                    finishable.Complete = new DelegateCommand(args =>
                    {
                        if (formCompleted != null)
                        {
                            // The caller's handler receives the original parameters array as the
                            // sender, with null event args.
                            formCompleted(formParameters, null);
                        }

                        // The form closes on Complete only while the finishable reports
                        // Completing, so the view can keep the dialog open, for example after a
                        // failed validation.
                        if (finishable.Completing)
                        {
                            hostedFormWrapper.Close();
                        }
                    }
                    );
                    finishable.Cancel = new DelegateCommand(args =>
                    {
                        if (formCancelled != null)
                        {
                            formCancelled(formParameters, null);
                        }

                        // Cancel always closes the form, after the cancel handler has run.
                        hostedFormWrapper.Close();
                    }
                    );
                    element = parameters[1] as FrameworkElement;
                    break;

                case FormType.ExportXY:
                    if ((parameters == null) || (parameters.Length != 2))
                    {
                        return null;
                    }
                    width = 550;
                    height = 300;
                    var finishable1 = parameters[0] as ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.IFinishable;
                    finishable1.Complete = new DelegateCommand(args =>
                    {
                        if (formCompleted != null)
                        {
                            formCompleted(formParameters, null);
                        }

                        if (finishable1.Completing)
                        {
                            hostedFormWrapper.Close();
                        }
                    }
                    );
                    finishable1.Cancel = new DelegateCommand(args =>
                    {
                        if (formCancelled != null)
                        {
                            formCancelled(formParameters, null);
                        }

                        hostedFormWrapper.Close();
                    }
                    );
                    element = parameters[1] as FrameworkElement;
                    break;
                case FormType.ArcGISOnlineLogin:
                    formHeader = Resources.Strings.SignIn;
                    width = 320;
                    height = 240;
                    var login = new LoginControl();
                    login.SignedIn += (s, e) => login.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        hostedFormWrapper.Close();
                        if (formCompleted != null)
                            formCompleted(login, EventArgs.Empty);
                    }));
                    element = login;
                    break;
            };

            // A FormType with no matching case leaves element null, so the call below returns
            // null.
            return CreateWindowsForm(element, height, width, formHeader, showControlBox, hostedFormWrapper, onCompleted, onCancelled);
        }

        /// <summary>
        /// Sets the sizes and message header building the form and enabling the control box 
        /// if a user should be able to close the from with the close button.
        /// </summary>
        public static System.Windows.Forms.Form CreateWindowsForm(UIElement element, int height, int width, string header, bool showControlBox, EventHandler onCompleted = null, EventHandler onCancelled = null)
        {
            // Passing a null wrapper makes the private overload build a new form.
            return CreateWindowsForm(element, height, width, header, showControlBox, null, onCompleted, onCancelled);
        }

        /// <summary>
        /// Returns null when element is null, so a wrong view type passed in parameters[1] also
        /// results in no form.
        /// </summary>
        private static System.Windows.Forms.Form CreateWindowsForm(UIElement element, int height, int width, string header, bool showControlBox, WindowsFormWrapper wrapper = null, EventHandler onCompleted = null, EventHandler onCancelled = null)
        {
            if (wrapper == null)
            {
                wrapper = new WindowsFormWrapper();
            }

            if (element != null)
            {
                var usercontrol = element as System.Windows.Controls.UserControl;
                if (null != usercontrol)
                {
                    usercontrol.Background = Brushes.White;
                }

                wrapper.Element = element;
                var host = element as IFormHostClosed;
                if (null != host)
                {
                    // Lets a hosted view that implements IFormHostClosed release its resources
                    // whenever the form closes, whether by the control box, Complete or Cancel.
                    wrapper.FormClosing += (o, e) =>
                    {
                        host.OnClosed();
                    };
                }
                wrapper.SetWidowSize(width, height);
                wrapper.Text = header;
                wrapper.ControlBox = showControlBox;
                return wrapper;
            }
            else
            {
                return null;
            }
        }

        #region Enums

        /// <summary>
        /// Enum to specify a type of popup host to be built.
        /// </summary>
        public enum FormType
        {
            /// <summary>
            /// Popup as a modal window for signing in to the portal.
            /// </summary>
            ArcGISOnlineLogin,

            /// <summary>
            /// Popup as a modal window containing the UI for linking an extent to the Map.
            /// </summary>
            LinkExtents,
            /// <summary>
            /// Popup as a modal window containing the UI for exporting X and Y Coordinates to Excel.
            /// </summary>
            ExportXY
        };
        #endregion Enums

    }
    #endregion Factory Classes
}
