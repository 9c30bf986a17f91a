/*
 * Holds a task's parameter set, result and exit status for native code. Update methods pass new
 * objects in, getters return an object plus an out version number, and the Has methods test
 * presence and completion.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport()]
    [Guid("91E231EA-D257-4154-8C9B-1B475CE54028")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2TaskContext
    {
        void UpdateParameters(
          [In][MarshalAs(UnmanagedType.Interface)] IE2ParameterSet pParameters);

        /// <summary>
        /// The version comes back through an out parameter alongside the returned parameter set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IE2ParameterSet GetParameters(out int ParametersVersion);
        bool HasParameters();

        void UpdateResult(
          [In][MarshalAs(UnmanagedType.Interface)] IE2Result pResult);

        /// <summary>
        /// Returns the result together with its version through the out argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IE2Result GetResult(out int ResultVersion);
        bool HasResult();

        bool HasFinished();

        void SetExitStatus(esriE2TaskExitStatus exitStatus);

        esriE2TaskExitStatus GetExitStatus();
    }
}
