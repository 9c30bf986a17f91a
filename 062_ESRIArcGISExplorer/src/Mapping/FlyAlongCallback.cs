/*
 * Ties the object to the thread that built it. OnConstruction records that thread's id and readies
 * the environment. EntryPoint then rejects a call from any other thread.
 */
using System;
using System.Security.Permissions;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// non public class between Mapping.Fly to Mapping.Fly.TourStateChanged handling 
    /// </summary>
    internal sealed class FlyAlongCallback
    {
        private uint _threadId;
        private unsafe ATL.mz* _pNativeFlyAlongCallback;
        private readonly FlyAlongDelegate _flyAlongDelegate;

        private void OnConstruction()
        {
            _threadId = NativeMethods.GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private void EntryPoint()
        {
            if (NativeMethods.GetCurrentThreadId() != _threadId)
            {
                // A zero id means OnConstruction never ran, so the mismatch is reported as an
                // internal setup error rather than as a cross-thread call.
                if (_threadId == 0)
                {throw new InternalException( "ThreadId is uninititialized, Check if the class been created with XO_CTOR" );}
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }
    }
}
