/*
 * Invokes a stored delegate from its finalizer, when the garbage collector reclaims the object.
 */
namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    internal class FinalizerHelper
    {
        private FinalizerDelegate m_d;

        internal FinalizerHelper(FinalizerDelegate d)
        {
            m_d = d;
        }

        ~FinalizerHelper()
        {
            m_d();
        }
    }
}
