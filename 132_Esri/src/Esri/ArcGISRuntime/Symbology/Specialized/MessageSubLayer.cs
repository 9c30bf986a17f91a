using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using GeometryHelpers = Esri.ArcGISRuntime.Geometry.Helpers;
using Geometry_Geometry = Esri.ArcGISRuntime.Geometry.Geometry;

namespace Esri.ArcGISRuntime.Symbology.Specialized
{
	/// <summary>
	/// Layer representing a collection of graphics created in the context of the same symbol dictionary and presentation renderer.
	/// Part of a dictionary-based message layer.
	/// </summary>
	public sealed class MessageSubLayer : Layer
	{
		internal MessageSubLayer(string name)
		{
			DisplayName = name;
		}

		internal override Task<LayerInitializationInfo> OnInitializeAsync()
		{
			return Task.FromResult<LayerInitializationInfo>(null);
		}

		internal override Task<CoreLayerWrapper> CreateCoreLayerAsync(Geometry.SpatialReference spatialReference,
			bool is3d)
		{
			// Only one core layer may ever exist for a sub-layer, because the parent creates it
			// for a single map.
			if (HasAnyCoreLayers)
			{
				throw new InvalidOperationException(
					"A MessageSubLayer can only be added to a single Map and should not be added/remove/moved programmatically.");
			}

			return
				Task.FromResult<CoreLayerWrapper>(
					new CoreMessageGraphicsLayerWrapper(this,
						new CoreGraphicsLayer(CoreGraphicsRenderingMode.Dynamic, is3d)));
		}

		/// <summary>
		/// Performs a hit test on the sub-layer and retrieves the top-only graphic geometry for the specified graphic.
		/// </summary>
		/// <param name="view"></param>
		/// <param name="screenPoint"></param>
		/// <returns></returns>
		public Task<Graphic> HitTestAsync(ViewBase view, Point screenPoint)
		{
			return HitTestAsync(view, screenPoint, CancellationToken.None);
		}

		/// <summary>
		/// Performs a hit test on the sub-layer and retrieves the top-only graphic geometry for the specified graphic.
		/// </summary>
		/// <param name="view"></param>
		/// <param name="screenPoint"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		public Task<Graphic> HitTestAsync(ViewBase view, Point screenPoint, CancellationToken cancellationToken)
		{
			return HitTestAsync(view, screenPoint, 1, cancellationToken)
				.ContinueWith(t =>
				{
					// Unwraps the AggregateException so callers see the original exception type
					// rather than the wrapper.
					if (t.Exception != null)
					{
						throw t.Exception.Flatten().InnerException;
					}

					// Checked after faults; a cancelled antecedent has no exception, and reading
					// Result on it would throw an AggregateException instead of
					// TaskCanceledException.
					if (t.IsCanceled)
					{
						throw new TaskCanceledException();
					}

					// maxHits is 1, so this is the single top hit or null when nothing was hit.
					return t.Result.FirstOrDefault();
				}, TaskContinuationOptions.ExecuteSynchronously);
		}

		/// <summary>
		/// Performs a hit test on the sub-layer and retrieves list of graphics.
		/// </summary>
		/// <param name="view"></param>
		/// <param name="screenPoint"></param>
		/// <param name="maxHits"></param>
		/// <returns></returns>
		public Task<IEnumerable<Graphic>> HitTestAsync(ViewBase view, Point screenPoint, int maxHits)
		{
			return HitTestAsync(view, screenPoint, maxHits, CancellationToken.None);
		}

		/// <summary>
		/// Performs a hit test on the sub-layer and retrieves list of graphics.
		/// </summary>
		/// <param name="view"></param>
		/// <param name="screenPoint"></param>
		/// <param name="maxHits"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		public Task<IEnumerable<Graphic>> HitTestAsync(ViewBase view, Point screenPoint, int maxHits,
			CancellationToken cancellationToken)
		{
			if (view == null)
			{
				throw new ArgumentNullException("view");
			}

			// The native hit test needs at least one hit; zero or negative counts are rejected
			// before any work starts.
			if (maxHits < 1)
			{
				throw new ArgumentOutOfRangeException("maxHits");
			}

			return HitTestImplAsync(view, screenPoint, maxHits, cancellationToken);
		}

		/// <summary>
		///  Performs a hit test on the sub-layer and retrieves top-only graphic geometry for the specified graphic.
		/// </summary>
		/// <param name="view"></param>
		/// <param name="screenRect"></param>
		/// <returns></returns>
		public Task<Graphic> HitTestAsync(ViewBase view, Rect screenRect)
		{
			return HitTestAsync(view, screenRect, CancellationToken.None);
		}

		/// <summary>
		///  Performs a hit test on the sub-layer and retrieves top-only graphic geometry for the specified graphic.
		/// </summary>
		/// <param name="view"></param>
		/// <param name="screenRect"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		public Task<Graphic> HitTestAsync(ViewBase view, Rect screenRect, CancellationToken cancellationToken)
		{
			return HitTestAsync(view, screenRect, 1, cancellationToken).ContinueWith(t =>
			{
				if (t.Exception != null)
				{
					throw t.Exception.Flatten().InnerException;
				}

				if (t.IsCanceled)
				{
					throw new TaskCanceledException();
				}

				return t.Result.FirstOrDefault();
			}, TaskContinuationOptions.ExecuteSynchronously);
		}

		/// <summary>
		///  Performs a hit test on the sub-layer and retrieves top-only graphic geometry for the specified graphic.
		/// </summary>
		/// <param name="view"></param>
		/// <param name="screenRect"></param>
		/// <param name="maxHits"></param>
		/// <returns></returns>
		public Task<IEnumerable<Graphic>> HitTestAsync(ViewBase view, Rect screenRect, int maxHits)
		{
			return HitTestAsync(view, screenRect, maxHits, CancellationToken.None);
		}

		/// <summary>
		///  Performs a hit test on the sub-layer and retrieves top-only graphic geometry for the specified graphic.
		/// </summary>
		/// <param name="view"></param>
		/// <param name="screenRect"></param>
		/// <param name="cancellationToken"></param>
		/// <param name="maxHits"></param>
		/// <returns></returns>
		public Task<IEnumerable<Graphic>> HitTestAsync(ViewBase view, Rect screenRect, int maxHits,
			CancellationToken cancellationToken)
		{
			if (view == null)
			{
				throw new ArgumentNullException("view");
			}

			if (maxHits < 1)
			{
				throw new ArgumentOutOfRangeException("maxHits");
			}

			return HitTestImplAsync(view, screenRect, maxHits, cancellationToken);
		}

		private Task<IEnumerable<Graphic>> HitTestImplAsync(ViewBase view, Point screenPoint, int maxHits,
			CancellationToken cancellationToken)
		{
			// A point becomes a 1×1 rectangle centred on it, e.g. (10,20) gives left 9.5, top
			// 19.5, right 10.5, bottom 20.5.
			return HitTestImplAsync(view,
				new Rect(screenPoint.X - 0.5, screenPoint.Y - 0.5, 1, 1), maxHits, cancellationToken);
		}

		private async Task<IEnumerable<Graphic>> HitTestImplAsync(ViewBase view, Rect screenRect, int maxHits,
			CancellationToken cancellationToken)
		{
			// Null means this sub-layer has no core layer in the given view yet, which yields an
			// empty result instead of an error.
			var wrapper = (CoreMessageGraphicsLayerWrapper) GetCoreLayerWrapper(view);
			if (wrapper == null)
			{
				return Enumerable.Empty<Graphic>();
			}

			// The view scale factor is passed so screen coordinates match the rendered pixel
			// density.
			var objectIds = await wrapper.CoreGraphicsLayer.HitTestAsync(
				view.GetCoreViewBase(), view.GetScaleFactor(), screenRect.Left, screenRect.Top, screenRect.Right,
				screenRect.Bottom, maxHits, cancellationToken);
			if (objectIds == null || objectIds.Length == 0)
			{
				return Enumerable.Empty<Graphic>();
			}

			// Native ids are narrowed to int; graphics are rebuilt from native state on each hit,
			// so they are new objects, not shared instances.
			return wrapper.GetGraphics(objectIds.Select(l => (int) l));
		}

		internal override bool CanBeHostedInMultipleMaps
		{
			get { return false; }
		}

		internal class CoreMessageGraphicsLayerWrapper : CoreGraphicsLayerWrapperBase
		{
			public CoreMessageGraphicsLayerWrapper(Layer layer, CoreGraphicsLayer coreGraphicsLayer)
				: base(coreGraphicsLayer, layer)
			{
			}

			[SuppressMessage("ReSharper", "AccessToStaticMemberViaDerivedType")]
			public override List<Graphic> GetGraphics(IEnumerable<int> graphicIDs)
			{
				return graphicIDs.Select(CreateGraphicFromId).ToList();
			}

			private Graphic CreateGraphicFromId(int id)
			{
				ICoreGeometry geometry;
				CoreAttributes attributes;
				ICoreSymbol symbol;
				bool selected;
				// Reads geometry, attributes, symbol and selection from the native layer in a
				// single call so the four values belong to the same graphic.
				CoreGraphicsLayer.GetGraphicState(id, out geometry, out attributes, out symbol, out selected);

				return new Graphic(
						Geometry_Geometry.CreateFromCoreGeometry(geometry,
							Geometry.SpatialReference.Create(CoreGraphicsLayer.SpatialReference)), attributes,
						Symbol.CreateFromCoreSymbol(symbol))
				{
					IsSelected = selected
				};
			}
		}
	}
}
