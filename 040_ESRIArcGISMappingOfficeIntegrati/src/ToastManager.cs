using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using System;

using System.Windows.Forms;
using System.Windows.Threading;


namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{

    /// <summary>
    /// All toast state lives in ToastInfo, and the timers are DispatcherTimers, so every tick and
    /// close runs on the thread that created the toast.
    /// </summary>
    public static class ToastManager
    {
        /// <summary>
        /// Total time in seconds that a toast stays up, including the fade; the fade is taken from
        /// the end of it.
        /// </summary>
        public const double DEFAULT_TOAST_DURATION = 4.5;
        public const double DEFAULT_TOAST_FADE_DURATION = 1.5;
        public const int DEFAULT_TOAST_FADE_STEPS = 100;

        /// <summary>
        /// Raised once for each DeleteToast call, after the form is closed and before the ToastInfo
        /// is marked invalid.
        /// </summary>
        public delegate void ToastExpiredEventHandler(ToastInfo ti);
        public static event ToastExpiredEventHandler ToastExpired;

        /// <summary>
        /// Creates a toast by displaying the toast form and configuring the timers to display the toast for the specified duration.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="screen"></param>
        /// <param name="duration"></param>
        /// <param name="fadeDuration"></param>
        /// <param name="fadeSteps"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns>ToastInfo object that contains the app view object, the view model object and other details.</returns>
        public static ToastInfo CreateToast(string message, Screen screen, double duration = DEFAULT_TOAST_DURATION, double fadeDuration = DEFAULT_TOAST_FADE_DURATION, int fadeSteps = DEFAULT_TOAST_FADE_STEPS, int width = 275, int height = 125)
        {
            ToastInfo ti = new ToastInfo();

            // The form has to exist before ProcessToast, which pushes the message into
            // ti.ViewModel and brings ti.UserInterface to the front.
            DisplayToast(message, ti, width, height, screen);

            ProcessToast(message, duration, fadeDuration, fadeSteps, ti);

            return ti;
        }

        /// <summary>
        /// Deletes the toast. This is only called from the UI thread.
        /// </summary>
        /// <param name="ti"></param>
        public static void DeleteToast(ToastInfo ti)
        {
            // A null toast is ignored, so DeleteToast may be called on a handle that was never
            // created.
            if (ti == null)
                return;

            // if the state machine deleted it already, leave
            if (ti.Timer != null)
            {
                // Stopping and clearing the timer first means a pending tick cannot call
                // DeleteToast a second time.
                ti.Timer.Stop();
                ti.Timer = null;
            }

            // Close the form if it is still opened
            if (ti.UserInterface != null)
                ti.UserInterface.Close();

            // Fire event w/ toast information
            FireToastExpiredEvent(ti);

            // In case someone holds onto the object, we don't want them reusing it.
            ti.IsValid = false;
        }

        /// <summary>
        /// Updates an exiting toast. This will restart the timers.
        /// </summary>
        /// <param name="ti"></param>
        /// <param name="message"></param>
        /// <param name="screen"></param>
        /// <param name="duration"></param>
        /// <param name="fadeDuration"></param>
        /// <param name="fadeSteps"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public static void UpdateToast(ToastInfo ti, string message, Screen screen, double duration = DEFAULT_TOAST_DURATION, double fadeDuration = DEFAULT_TOAST_FADE_DURATION, int fadeSteps = DEFAULT_TOAST_FADE_STEPS, int width = 275, int height = 125)
        {
            if (ti == null)
                return;

            // An invalid toast has already had its form closed, so a new form and view model are
            // built and assigned into the same ToastInfo object.
            if (!ti.IsValid)
            {
                // if we are not longer valid, then create an entirely new toast
                DisplayToast(message, ti, width, height, screen);
            }
            else
            {
                // kill the timer, but reuse the form by just updating it
                if (ti.Timer != null)
                {
                    // The old timer must stop before ProcessToast starts a new one; otherwise both
                    // would tick and fade or close the same form.
                    ti.Timer.Stop();
                    ti.Timer = null;
                }
            }

            // This resets CurrentStep to 0, so any fade already in progress starts again from the
            // first step.
            ProcessToast(message, duration, fadeDuration, fadeSteps, ti);
        }

        /// <summary>
        /// Display the toast window/form to the user.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="ti"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="screen"></param>
        private static void DisplayToast(string message, ToastInfo ti, int width, int height, Screen screen)
        {
            ti.ViewModel = new ToastViewModel(message);
            ToastView view = new ToastView(ti.ViewModel);
            ti.UserInterface = ToastForm.CreateToastForm(view, width, height, screen);

            if (ti.UserInterface != null)
            {
                // The Tag set below lets UserInterface_FormClosing find the ToastInfo again from
                // the form.
                ti.UserInterface.Name = "__ToastForm__";

                // we need this so if an external source closes the form, we stop the timer
                ti.UserInterface.FormClosing += new System.Windows.Forms.FormClosingEventHandler(UserInterface_FormClosing);

                // used when a form is closed
                ti.UserInterface.Tag = ti;

                FormManager.Show(ti.UserInterface);
            }
        }

        /// <summary>
        /// The object is being closing, so stop the timer.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void UserInterface_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form can be closed from outside the timer chain, so the timer is stopped here to
            // keep ticks from reaching a closed form.
            Form form = sender as Form;
            if (form != null)
            {
                ToastInfo ti = form.Tag as ToastInfo;
                if (ti != null && ti.Timer != null)
                {
                    ti.Timer.Stop();
                    ti.Timer = null;
                }
            }
        }

        /// <summary>
        /// Process the user message and timing information. This will update the message and setup the timers required.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="duration"></param>
        /// <param name="fadeDuration"></param>
        /// <param name="fadeSteps"></param>
        /// <param name="ti"></param>
        private static void ProcessToast(string message, double duration, double fadeDuration, int fadeSteps, ToastInfo ti)
        {
            ti.IsValid = true;
            ti.Message = message;
            ti.Duration = duration;
            ti.FadeDuration = fadeDuration;
            ti.FadeSteps = fadeSteps;
            ti.CurrentStep = 0;
            // Example with the defaults: 4.5 - 1.5 = 3 seconds at full opacity, then 1.5 seconds
            // of fading.
            double showDuration = (duration - fadeDuration);
            // If duration is no greater than fadeDuration, the toast starts fading at once. If
            // both values are zero or less, no timer is started and the toast stays until
            // DeleteToast is called.
            if ((showDuration) > 0)
            {
                ti.Timer = new DispatcherTimer();
                ti.Timer.Interval = TimeSpan.FromMilliseconds(showDuration * 1000);
                ti.Timer.Tick += new EventHandler(Timer_Tick);
                ti.Timer.Tag = ti;
                ti.Timer.Start();
            }
            else if (fadeDuration > 0)
            {
                CreateFadeTimer(ti);
            }

            if (ti.UserInterface != null)
            {
                ti.ViewModel.ToastMessage = ti.Message;
                ti.UserInterface.BringToFront();
                ti.UserInterface.Update();
                // Pumps pending messages so the new text is painted right away, even when the
                // caller keeps the UI thread busy after this call.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// User timer tick (which is in the uin thread) used to fade and/or close the window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void Timer_Tick(object sender, EventArgs e)
        {
            DispatcherTimer timer = sender as DispatcherTimer;
            if (timer != null)
            {
                // Each display timer fires once; the fade is driven by a separate timer that
                // replaces it in ti.Timer.
                timer.Stop();
                ToastInfo ti = timer.Tag as ToastInfo;
                timer = null; // don't need it anymore
                if (ti != null)
                {
                    if (ti.FadeDuration > 0)
                    {
                        CreateFadeTimer(ti);
                    }
                    else
                    {
                        DeleteToast(ti);
                    }
                }
            }
        }

        private static void CreateFadeTimer(ToastInfo ti)
        {
            ti.Timer = new DispatcherTimer();
            // Example with the defaults: 1500 ms / 100 steps gives a 15 ms interval. A FadeSteps
            // of 0 would give an infinite interval.
            ti.Timer.Interval = TimeSpan.FromMilliseconds((ti.FadeDuration * 1000) / ti.FadeSteps);
            ti.Timer.Tick += new EventHandler(FadeTimer_Tick);
            ti.Timer.Tag = ti;
            ti.Timer.Start();
        }

        /// <summary>
        /// User fade timer tick (which is in the uin thread).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void FadeTimer_Tick(object sender, EventArgs e)
        {
            DispatcherTimer timer = sender as DispatcherTimer;
            if (timer != null)
            {
                ToastInfo ti = timer.Tag as ToastInfo;
                if (ti != null)
                {
                    // Opacity goes 1.0, 0.99, ..., 0.01 with 100 steps; the step that reaches
                    // FadeSteps deletes the form rather than drawing it at 0.
                    ti.UserInterface.Opacity = (1.0 - (ti.CurrentStep / (double)ti.FadeSteps));
                    if ((++ti.CurrentStep) >= ti.FadeSteps)
                    {
                        timer.Stop();
                        timer = null;
                        DeleteToast(ti);
                    }
                }
            }
        }

        /// <summary>
        /// Fire the toast expired event
        /// </summary>
        /// <param name="ti"></param>
        private static void FireToastExpiredEvent(ToastInfo ti)
        {
            if (ToastExpired != null)
                ToastExpired(ti);
        }
    }
}
