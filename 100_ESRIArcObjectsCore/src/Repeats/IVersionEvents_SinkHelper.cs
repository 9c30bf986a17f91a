/*
 * Forwards version callbacks from the IVersionEvents interface to four assignable delegate fields,
 * one per callback, and ignores any callback whose delegate is null. Arguments pass through
 * unchanged, and the constructor leaves every delegate null and the cookie at zero.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class IVersionEvents_SinkHelper : IVersionEvents {
        public IVersionEvents_OnRedefineVersionEventHandler m_OnRedefineVersionDelegate;
        public IVersionEvents_OnRefreshVersionEventHandler m_OnRefreshVersionDelegate;
        public IVersionEvents_OnReconcileEventHandler m_OnReconcileDelegate;
        public IVersionEvents_OnConflictsDetectedEventHandler m_OnConflictsDetectedDelegate;
        public int m_dwCookie;

        public void OnRedefineVersion(string A_1, string A_2) {
            if (m_OnRedefineVersionDelegate != null) {
                this.m_OnRedefineVersionDelegate(A_1, A_2);
                return;
            }
        }

        public void OnRefreshVersion() {
            if (m_OnRefreshVersionDelegate != null) {
                this.m_OnRefreshVersionDelegate();
                return;
            }
        }

        /// <summary>
        /// The string and flag reach the handler by value, so nothing the handler does to them is
        /// returned.
        /// </summary>
        public void OnReconcile(string A_1, bool A_2) {
            if (m_OnReconcileDelegate != null) {
                this.m_OnReconcileDelegate(A_1, A_2);
                return;
            }
        }

        /// <summary>
        /// All three arguments are by ref, so flags and text a handler sets flow back to the
        /// caller; with no handler they return exactly as passed in.
        /// </summary>
        public void OnConflictsDetected(ref bool A_1, ref bool A_2, ref string A_3) {
            if (m_OnConflictsDetectedDelegate != null) {
                this.m_OnConflictsDetectedDelegate(ref A_1, ref A_2, ref A_3);
                return;
            }
        }

        internal IVersionEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnRedefineVersionDelegate = null;
            m_OnRefreshVersionDelegate = null;
            m_OnReconcileDelegate = null;
            m_OnConflictsDetectedDelegate = null;
        }
    }
}
