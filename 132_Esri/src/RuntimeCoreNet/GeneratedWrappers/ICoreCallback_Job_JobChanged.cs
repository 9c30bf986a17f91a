/*
 * Declares a callback contract whose single method signals that a job changed.
 */
namespace RuntimeCoreNet.GeneratedWrappers {
    internal interface ICoreCallback_Job_JobChanged {
        void JobChanged();
    }
}
