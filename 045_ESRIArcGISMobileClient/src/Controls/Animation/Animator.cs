/*
 * Animates an integer property of a Windows Forms control on a thread-pool thread. It steps from a
 * start value to an end value through a tween delegate and writes each value on the UI thread
 * through Control.Invoke. A Monitor lock on the instance means only one run executes at a time,
 * and later requests wait. A status handle records the running thread so StopAnimation can abort
 * it. Finished is raised from the worker thread at the end of every run that started, whether it
 * completed, was aborted or failed to set a value.
 */
namespace ESRI.ArcGIS.Mobile.Client.Controls.Animation
{
	using System;
    using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Threading;
	using System.Windows.Forms;

    internal class Animator
    {
        /// <summary>
        /// Records the worker thread of the current run; a null thread means no run is in progress.
        /// </summary>
        private class AnimationStatusHandle
        {
            private Thread m_thread;
            public void Start(Thread thread)
            {
                // Aborts any thread still recorded before recording the new one.
                if (m_thread != null)
                    m_thread.Abort();

                m_thread = thread;
            }

            public void Cancel()
            {
                if (m_thread != null)
                {
                    m_thread.Abort();
                }
                m_thread = null;
            }

            public bool IsRunning
            {
                get { return m_thread != null; }
            }

            public void Finish()
            {
                m_thread = null;
            }
        }

        private Control m_control;
        private PropertyInfo m_pi;
        private AnimationStatusHandle m_animationStatus = new AnimationStatusHandle();

        /// <summary>
        /// Constructor
        /// </summary>
        public Animator(Control control, PropertyInfo pi)
        {
            m_control = control;
            m_pi = pi;
        }

        /// <summary>
        /// True only from the moment a worker holds the lock until its finally block runs, not
        /// while a request is still queued in the thread pool.
        /// </summary>
        public bool Animating
        {
            get { return m_animationStatus.IsRunning; }
        }

        /// <summary>
        /// Interrups the current animation if there is one busy.
        /// </summary>
        public void StopAnimation()
        {
            if (m_animationStatus.IsRunning)
            {
                // Aborting the worker still runs its finally block, so status is cleared, Finished
                // is raised and the lock is released.
                m_animationStatus.Cancel();
            }
        }

        /// <summary>
        /// Occurs when the animation is finished.
        /// </summary>
        public event EventHandler Finished;

        /// <summary>
        /// Raises the <see cref="Finished"/> events.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that is empty.</param>
        private void OnFinished(EventArgs e)
        {
            if (Finished != null)
                Finished(this, e);
        }

        /// <summary>
        /// Animates the property of the control.
        /// </summary>
        /// <param name="animationParameters">The AnimationParameters.</param>
        public void Animate(AnimationParameters animationParameters)
        {
            if (m_pi == null)
                return;

            if (animationParameters == null)
                return;

            // Returns at once; when the property info or the parameters are null, nothing is
            // queued and Finished is never raised.
            ThreadPool.QueueUserWorkItem(new WaitCallback(DoAnimation), animationParameters);
        }

        /// <summary>
        /// This method is intended to run in its own thread.
        /// </summary>
        /// <param name="o">An animationParameters object</param>
        private void DoAnimation(object o)
        {
            try
            {
                // Entering inside try means a second queued request blocks here until the current
                // run releases the lock.
                Monitor.Enter(this);

                m_animationStatus.Start(Thread.CurrentThread);

                AnimationParameters ap = (AnimationParameters)o;

                int val = ap.StartVal;
                // Example with a positive Change: start 0, end 100, change 30 gives total 100,
                // direction 1, distance 100 and iterations ceil(3.33) = 4. When start equals end,
                // iterations is 0 and nothing is set.
                int total = ap.EndVal - ap.StartVal;
                int direction = Math.Sign(total);
                int distance = Math.Abs(total);
                int change = ap.Change;

                bool errorSettingValue = false;

                int iterations = (int)(Math.Ceiling(distance / (double)change));
                for (int i = 0; i < iterations; i++)
                {
                    // With EaseOutQuad and the numbers above, t = 0..3 over d = 4 gives 0, 44, 75,
                    // 94 after rounding up.
                    val = (int)Math.Ceiling(ap.TweenDelegate(i, ap.StartVal, total, iterations));

                    errorSettingValue = SetValue(val);
                    if (errorSettingValue)
                        break;

                    // A descending run keeps going while the value is above the end, and an
                    // ascending run stops once it reaches or passes the end.
                    if (direction < 0)
                    {
                        if (val > ap.EndVal)
                            continue;
                        else
                            break;
                    }
                    else if (direction > 0 && val >= ap.EndVal)
                        break;
                }

                // Snaps to EndVal when the last tween value fell short (94 becomes 100 in the
                // example). It also runs after a failed set, but it does not pull back an
                // overshoot.
                if (direction < 0)
                {
                    if (val > ap.EndVal)
                        SetValue(ap.EndVal);
                }
                else if (direction > 0 && (val < ap.EndVal))
                    SetValue(ap.EndVal);
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                // Status is cleared before Finished so handlers see Animating as false. The lock
                // is released last, so a queued run cannot start until the handlers return.
                m_animationStatus.Finish();
                OnFinished(EventArgs.Empty);
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Sets the value to the control.
        /// </summary>
        /// <param name="val">An integer that represents the value.</param>
        /// <returns>True if there is a problem setting the value, otherwise false.</returns>
        private bool SetValue(int val)
        {
            bool errorSettingValue = false;

            // Invoke blocks the worker until the UI thread has set and repainted the value, so
            // each step is drawn before the next is computed. Any exception from the setter or
            // Refresh is caught and reported as a true return.
            m_control.Invoke(new ThreadStart(
                delegate
                {
                    try
                    {
                        m_pi.SetValue(m_control, val, null);
                        m_control.Refresh();
                    }
                    catch
                    {
                        errorSettingValue = true;
                    }
                }
            ));
            return errorSettingValue;
        }
    }
}
