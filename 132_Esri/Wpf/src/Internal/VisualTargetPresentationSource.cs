// Written from its callers: HostedSurfaceElement shows the surface image on a second UI thread through a HostVisual; this source roots it there.
using System.Windows;
using System.Windows.Media;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// A presentation source whose root visual is drawn into a <see cref="HostVisual"/> owned by another thread.
    /// </summary>
    internal sealed class VisualTargetPresentationSource : PresentationSource
    {
        private readonly VisualTarget _visualTarget;

        public VisualTargetPresentationSource(HostVisual hostVisual)
        {
            _visualTarget = new VisualTarget(hostVisual);
        }

        public override Visual RootVisual
        {
            get => _visualTarget.RootVisual;
            set
            {
                Visual oldRoot = _visualTarget.RootVisual;
                _visualTarget.RootVisual = value;
                RootChanged(oldRoot, value);

                // Nothing lays out a visual rooted here, so the root is measured and arranged once.
                if (value is UIElement rootElement)
                {
                    rootElement.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                    rootElement.Arrange(new Rect(rootElement.DesiredSize));
                }
            }
        }

        private bool _isDisposed;

        public override bool IsDisposed => _isDisposed;

        public void Dispose()
        {
            _visualTarget.Dispose();
            _isDisposed = true;
        }

        protected override CompositionTarget GetCompositionTargetCore() => _visualTarget;
    }
}
