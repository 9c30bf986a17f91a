/*
 * Wraps a legend group that comes either from a WMS source or from a regular legend, keeping the
 * native pointer in one of two wrappers and a flag telling which one was used. Every instance is
 * tied to the thread that built it: the constructors record that thread and check for an STA
 * apartment, and the public accessor calls EntryPoint first so that use from another thread
 * throws.
 */
#pragma warning disable 1591
namespace ESRI.ArcGISExplorer.Mapping
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using ESRI.ArcGISExplorer.Internal;

    #region LegendGroup
    /// <summary>
    /// Stores information about a legend item. 
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [InternalUseOnly]
    public sealed partial class LegendGroup
    {
        #region Threading support members
        /// <summary>
        /// Win32 call returning the native id of the calling thread, used both to record and to
        /// check ownership.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        private protected uint _threadId;

        private protected void OnConstruction()
        {
            _threadId = GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private protected void EntryPoint()
        {
            if (GetCurrentThreadId() != _threadId)
            {
                // A zero id means OnConstruction never ran, which is reported as an internal error
                // rather than as a cross-thread access.
                if (_threadId == 0)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private protected void BaseClassOnly()
        {
        }
        #endregion

        #region Properties and FieldsMarked Internal Use Only
        private readonly LegendGroupWrapper _iLegendGroup = new LegendGroupWrapper();
        private readonly WmsLegendGroupWrapper _iWMSLegendGroup = new WmsLegendGroupWrapper();
        private readonly SymbolPointerHandle _iSymbol = new SymbolPointerHandle();
        private const int size = 18;
        private bool _wmsLegend;
        #endregion

        /// <summary>
        /// Only this constructor sets _wmsLegend, so groups built from an ILegendGroup report false
        /// from IsWMSLegend.
        /// </summary>
        internal unsafe LegendGroup(esriCarto.IWMSLegendGroup* pLegendGroup)
        {
            OnConstruction();
            _iWMSLegendGroup.Assign(pLegendGroup);
            _wmsLegend = true;
        }
        internal unsafe LegendGroup(esriCarto.ILegendGroup* pLegendGroup)
        {
            OnConstruction();
            _iLegendGroup.Assign(pLegendGroup);
        }
        /// <summary>
        /// Indicated whether the legend group is for a WMS legend
        /// </summary>
        public bool IsWMSLegend
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EntryPoint();
                return _wmsLegend;
            }
        }
    }
    #endregion
}
#pragma warning restore 1591
