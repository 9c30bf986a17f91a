/*
 * Ribbon toggle command that signs the user in to or out of the ArcGIS Online connection reached
 * through the Five20 alias. The label, screen tip, image and pressed state are worked out from the
 * current sign-in state each time they are asked for. The command can run only after the user
 * object has tried signing in from local storage. Execute either signs out or starts a sign-in:
 * through IdentityManager OAuth when the portal supports it and an OAuth app id is set, otherwise
 * through a login form. After OAuth, PerformOAuthLogin reloads user and portal information and
 * signs out again if the subscription check fails.
 */
using System;
using System.Windows;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Resources;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using Five20 = ESRI.ArcGIS.Mapping.ArcGISOnline.Five20Environment;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    public class SignInCommand : RibbonCommandBase, IToggleRibbonCommand, IDoesNotRequireSubscription
    {
        public SignInCommand(string id)
            : base(id, null, null, null, null)
        { }

        /// <summary>
        /// Disabled until the user object reports that it has tried signing in from local storage.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            return Five20.ArcGISOnline.User.TriedSigningInFromLocalStorage;
        }

        /// <summary>
        /// Returns true only when IsTokenRequired is set; in every other case the button is hidden.
        /// </summary>
        public override bool IsVisible(object parameter)
        {
            bool visible = true;

            if (Five20.ArcGISOnline.IsTokenRequired)
            {
                visible = false;
            }

            return !visible;
        }

        /// <summary>
        /// When signed in with a non-blank full name, the screen tip is the formatted SignedInAs
        /// text. When signed in without a name it is SignedIn, and when signed out it is SignIn.
        /// </summary>
        public override string GetScreenTip()
        {
            if (GetIsSignedIn())
            {
                if (Five20.ArcGISOnline.User.Current != null && !string.IsNullOrWhiteSpace(Five20.ArcGISOnline.User.Current.FullName))
                {
                    return string.Format(Strings.SignedInAs, Five20.ArcGISOnline.User.Current.FullName);
                }
                else
                {
                    return Strings.SignedIn;
                }
            }
            else
            {
                return Strings.SignIn;
            }
        }

        public override string GetLabel()
        {
            if (!Five20.ArcGISOnline.User.TriedSigningInFromLocalStorage)
            {
                // The placeholder is shown while the sign-in attempt from local storage has not
                // yet happened.
                return "...";
            }
            else
            {
                if (GetIsSignedIn())
                {
                    return Strings.SignOut;
                }
                else 
                {
                    return Strings.SignInLabel;
                }
            }
        }

        public override System.Drawing.Image GetImage()
        {
            // Shows the closed lock while that attempt is pending or while signed in, and the open
            // lock only when signed out after the attempt.
            if (!Five20.ArcGISOnline.User.TriedSigningInFromLocalStorage || GetIsSignedIn())
            {
                return Core.Properties.Resources.lock32;
            }
            else
            {
                return Core.Properties.Resources.lockOpen32;
            }
        }

        public override void Execute(object parameter)
        {
            RibbonArgs args = parameter as RibbonArgs;

            if (args != null)
            {
                var ribbonUI = args.RibbonUI;
            }

            // Any state other than signed out with a non-null connection and user leads to
            // SignOut.
            if (!GetIsSignedIn() && Five20.ArcGISOnline != null && Five20.ArcGISOnline.User != null)
            {
                if (Five20.ArcGISOnline != null && Five20.ArcGISOnline.DefaultPortalInfo != null)
                {
                    // OAuth is used only when the default portal supports it and a non-empty OAuth
                    // app id is configured.
                    if (Five20.ArcGISOnline.DefaultPortalInfo.SupportsOAuth && !string.IsNullOrEmpty(ApplicationSettings.Instance.OAuthAppId))
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            ESRI.ArcGIS.Client.IdentityManager.Current.GenerateCredentialAsync(Five20.ConfigurationUrls.Sharing, (ESRI.ArcGIS.Client.IdentityManager.Credential credential, Exception ex) =>
                            {
                                if (ex == null)
                                {
                                    // The connection's SSL flag follows the credential. The
                                    // credential is pointed at the connection Url and set to
                                    // refresh itself automatically.
                                    Five20.ArcGISOnline.SSL = credential.IsSsl;
                                    credential.Url = Five20.ArcGISOnline.Url;
                                    credential.AutoRefresh = true;

                                    //save the credential to the identitymanager so it will be used for all subsequent calls
                                    //until the user signs out or the app is closed.
                                    ESRI.ArcGIS.Client.IdentityManager.Current.AddCredential(credential);
                                    // When ex is non-null, nothing further happens and no message
                                    // is shown.
                                    PerformOAuthLogin(credential.OAuthRefreshToken);
                                }
                            }, new ESRI.ArcGIS.Client.IdentityManager.GenerateTokenOptions());
                        }));
                    }
                    else
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            // Used when OAuth does not apply; the login form is created and shown
                            // from the dispatcher.
                            FormManager.Show(FormFactory.CreateWindowsForm(FormFactory.FormType.ArcGISOnlineLogin, null, null, null), true, false, null);
                        }));
                    }
                }
                else
                {
                    // Used when DefaultPortalInfo is null; the configured connection text is shown
                    // in the message.
                    string messageText = string.Format(Strings.LoginHasBadUrl, ApplicationSettings.Instance.ArcGISConnection);
                    RTLHelper.Instance.FormsMessageBox(messageText);
                }
            }
            else
            {
                Five20.ArcGISOnline.User.SignOut();
            }

        }

        /// <summary>
        /// The pressed state of the toggle follows the signed-in state.
        /// </summary>
        public bool GetPressed()
        {
            return GetIsSignedIn();
        }

        /// <summary>
        /// False whenever the connection or the user object is null, so callers need no null checks
        /// of their own.
        /// </summary>
        private static bool GetIsSignedIn()
        {
            if (Five20.ArcGISOnline != null && Five20.ArcGISOnline.User != null && Five20.ArcGISOnline.User.IsSignedIn)
            {
                return true;
            }
            return false;
        }

        private void PerformOAuthLogin(string refreshToken)
        {
            // Any current session is ended before the refresh token is stored and the user
            // information is reloaded with it.
            Five20.ArcGISOnline.User.SignOut();

            Five20.ArcGISOnline.User.oAuthRefreshToken = refreshToken;

            Five20.ArcGISOnline.User.LoadUserInformation(true, (object userSender, GetUserEventArgs userEventArgs) =>
            {
                if (userEventArgs.Error == null)
                {
                    // Portal information is loaded only after the user information has loaded
                    // without error.
                    Five20.ArcGISOnline.User.LoadPortalInformation(false, (object portalSender, RequestEventArgs portalEventArgs) =>
                    {
                        if (portalEventArgs.Error == null)
                        {
                            // A subscription that exists but is not paid and active gets the
                            // inactive message, and no subscription at all gets the
                            // no-subscription message. In both cases the user is then signed out.
                            // A paid and active subscription leaves the user signed in.
                            if (Five20.ArcGISOnline.UserHasSubscription && !Five20.ArcGISOnline.UserHasPaidAndActiveSubscription)
                            {
                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    MessageDialog dialog = new MessageDialog();
                                    dialog.Initialize(WPF.Resources.Strings.InvalidLoginInactiveSubscription, WPF.Resources.Strings.InvalidLoginInactiveSubscriptionTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                                    dialog.ShowDialog();

                                    // SignOut runs only after the modal dialog has been closed.
                                    Five20.ArcGISOnline.User.SignOut();
                                }));
                            }
                            else if (!Five20.ArcGISOnline.UserHasPaidAndActiveSubscription)
                            {
                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    MessageDialog dialog = new MessageDialog();
                                    dialog.Initialize(WPF.Resources.Strings.InvalidLoginNoSubscription, WPF.Resources.Strings.InvalidLoginNoSubscriptionTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                                    dialog.ShowDialog();

                                    Five20.ArcGISOnline.User.SignOut();
                                }));
                            }
                        }
                        else
                        {
                            DisplayErrorMessage(portalEventArgs.Error.Message);
                        }
                    });

                }
                else
                {
                    DisplayErrorMessage(userEventArgs.Error.Message);
                }
            });
        }

        private void DisplayErrorMessage(string errorMessage)
        {
            // Shown through the dispatcher, like the other dialogs here, because it is called from
            // the load callbacks.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                MessageDialog dialog = new MessageDialog();

                dialog.Initialize(errorMessage, WPF.Resources.Strings.FailedToSignInTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                dialog.ShowDialog();
            }));
        }

    }
}
