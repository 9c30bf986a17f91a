/*
 * Base class for layer renderers. It records the thread it was created on and checks each guarded
 * call against it, and it holds the table geometry type, the billboard flag and a native renderer
 * handle. It raises RendererChanged, which FeatureLayer subscribes to in order to refresh;
 * GetSymbol and SetSymbol do nothing here and are overridden by SimpleRenderer.
 */
namespace ESRI.ArcGISExplorer.Mapping
{
    using ESRI.ArcGISExplorer.Geometry;
    using ESRI.ArcGISExplorer.Internal;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public class FeatureRenderer
    {
        /// <summary>
        /// Must run first in every constructor. It captures the thread id that EntryPoint compares
        /// against, then initializes the environment and checks for an STA thread.
        /// </summary>
        private protected void OnConstruction()
        {
            _threadId = Module1.GetCurrentThreadId();
            Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private protected void EntryPoint()
        {
            uint uiThreadId;

            uiThreadId = Module1.GetCurrentThreadId();
            // A mismatch with the creating thread throws, and a stored id of 0 means
            // OnConstruction never ran. Example: for a renderer created on thread 1200, calls from
            // thread 1200 pass and calls from thread 3400 throw.
            if (uiThreadId != (_threadId))
            {
                if (_threadId == 0)
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private protected void BaseClassOnly()
        {
        }

        private protected uint _threadId;
        /// <summary>
        /// Internal so that SimpleRenderer can map it to a symbol type in its Symbol setter.
        /// </summary>
        internal GeometryType _tableGeometryType;
        private bool _billboardSymbols;
        private readonly FeatureRendererHandle _iFeatureRenderer = new FeatureRendererHandle();
        private bool _isGenericFeatureRenderer = false;

        internal FeatureRenderer()
        {
            OnConstruction();
            return;
        }

        /// <summary>
        /// A generic renderer keeps its state untouched. Otherwise the geometry type is reset to
        /// None, billboarding is turned on, and the native renderer is stored in the handle.
        /// </summary>
        internal unsafe void Init(esriCarto.IFeatureRenderer* pFeatureRenderer)
        {
            EntryPoint();

            if (!_isGenericFeatureRenderer)
            {
                _tableGeometryType = GeometryType.None;
                _billboardSymbols = true;
                _iFeatureRenderer.Assign(pFeatureRenderer);
            }
        }

        internal void RaiseRendererChanged()
        {
            EntryPoint();

            // Subscribers receive null EventArgs.
            raise_RendererChanged(this, null);
        }

        internal event EventHandler RendererChanged;

        protected void raise_RendererChanged(object value0, EventArgs value1)
        {
            // Copying the delegate to a local before the null test means the handler list that is
            // tested is the same one that is invoked.
            EventHandler handler = null;

            handler = RendererChanged;
            if (handler != null)
                handler(value0, value1);
        }

        internal virtual void SetTableGeometryType(GeometryType geometryType)
        {
            EntryPoint();

            _tableGeometryType = geometryType;
        }

        internal unsafe void GetIFeatureRenderer(esriCarto.IFeatureRenderer** ppFeatureRenderer)
        {
            _iFeatureRenderer.GetInterface(ppFeatureRenderer);
        }

        [DefaultValue(true)]
        public bool BillboardSymbols
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool retVal1;

                EntryPoint();

                retVal1 = _billboardSymbols;
                return retVal1;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                EntryPoint();

                _billboardSymbols = value;
                // Raising the change lets the owning FeatureLayer push the flag to the native
                // layer and refresh.
                RaiseRendererChanged();
            }
        }

        /// <summary>
        /// --InternaluseOnly--
        /// </summary>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        public bool IsGenericFeatureRenderer
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool retVal1;

                retVal1 = _isGenericFeatureRenderer;
                return retVal1;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _isGenericFeatureRenderer = value;
            }
        }

        /// <summary>
        /// --Internal use only--
        /// </summary>
        [DefaultValue(true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        public bool BillboardSymbolsWithoutRaiseRendererChanged { [param: MarshalAs(UnmanagedType.U1)] set { EntryPoint(); _billboardSymbols = value; } }

        /// <summary>
        /// The base renderer has no symbol: GetSymbol returns null, and SetSymbol ignores its
        /// argument after the thread check.
        /// </summary>
        public virtual Symbol GetSymbol()
        {
            EntryPoint();

            Symbol retVal1 = default;
            return retVal1;
        }
        public virtual void SetSymbol(Symbol symbol)
        {
            EntryPoint();
            return;
        }

    }
}
