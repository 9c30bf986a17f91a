/*
 * Wraps an unmanaged legend-info interface pointer for managed callers; the parameterless
 * constructor leaves the wrapper empty, while the internal one hands it a pointer. Both
 * constructors bind the object to the constructing thread, which must be STA, and EntryPoint
 * throws when the object is used from a different thread.
 */
#pragma warning disable 1591
namespace ESRI.ArcGISExplorer.Mapping
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using ESRI.ArcGISExplorer.Internal;

    #region LegendInfo
    /// <summary>
    /// Stores information about a legend item. 
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [InternalUseOnly]
    public sealed partial class LegendInfo
    {
        #region Threading support members
        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        private protected uint _threadId;

        private protected void OnConstruction()
        {
            // Recorded before the environment and apartment checks, so EntryPoint later compares
            // against this thread's native id.
            _threadId = GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private protected void EntryPoint()
        {
            if (GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                // Reached when the object was constructed on one thread and is now being used on
                // another.
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private protected void BaseClassOnly()
        {
        }
        #endregion

        #region Properties and FieldsMarked Internal Use Only
        private readonly LegendInfoWrapper _iLegendInfo = new LegendInfoWrapper();
        #endregion

        /// <summary>
        /// Leaves _iLegendInfo holding no pointer.
        /// </summary>
        public LegendInfo()
        {
            OnConstruction();
        }

        internal unsafe LegendInfo(esriCarto.ILegendInfo* pLegendInfo)
        {
            OnConstruction();
            _iLegendInfo.Assign(pLegendInfo);
        }
    }
    #endregion
}
#pragma warning restore 1591
