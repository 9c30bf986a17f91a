/*
 * Holds the inputs for one animation run, readable only through getters once built: start and end
 * integer values, a step size, and the easing function. Animator.DoAnimation reads these on its
 * worker thread.
 */
namespace ESRI.ArcGIS.Mobile.Client.Controls.Animation
{
    internal class AnimationParameters
    {
        private int m_startVal;
        private int m_endVal;
        /// <summary>
        /// Step size, not a duration: DoAnimation divides the distance between start and end by it
        /// to get the iteration count.
        /// </summary>
        private int m_change;
        private TweenDelegate m_tweenDelegate;

        public AnimationParameters(int startVal, int endVal, int change , TweenDelegate tweenDelegate )
        {
            m_startVal = startVal;
            m_endVal = endVal;
            m_change = change;
            m_tweenDelegate = tweenDelegate;
        }

        public int StartVal
        {
            get { return m_startVal; }
        }

        public int EndVal
        {
            get { return m_endVal; }
        }

        public int Change
        {
            get { return m_change; }
        }

        public TweenDelegate TweenDelegate
        {
            get{ return m_tweenDelegate;}
        }
    }
}
