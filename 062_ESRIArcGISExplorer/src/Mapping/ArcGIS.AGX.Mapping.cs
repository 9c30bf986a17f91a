/*
 * Provides lookup helpers for map items, a layer that draws a GeoRSS feed, classes for KML
 * conversion and popup settings, and thin wrappers around native interface pointers. GeoRssLayer
 * holds a feed URL and a feature renderer. When the renderer changes, the layer pushes the
 * renderer and billboard settings into the native layer, refreshes its cache and raises a
 * symbology change. Reconnecting gives the URL a fresh brace-wrapped GUID segment, while the XML
 * form stores the URL without that segment. PopupSizePositionProperties and PackageHTMLPopupInfo
 * record the creating thread, and EntryPoint throws when one of their members is used from another
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping{
/// <summary>
/// Linear searches and filters over any enumerable of map items; none of these helpers changes the
/// collection it reads.
/// </summary>
internal static class MapItemHelper{
	/// <summary>
	/// Returns the first item whose Name equals name by ordinal string comparison, or null when
	/// none matches or the collection is empty; later duplicates are never reached.
	/// </summary>
	internal static MapItem FindByName(string name,
IEnumerable<MapItem> collection){
		foreach(MapItem item in collection)
			if(item.Name==name)
				return item;
		return null;
	}
	/// <summary>
	/// Same first-match scan as FindByName, keyed on the Guid Id instead of the name.
	/// </summary>
	internal static MapItem FindById(Guid id,
IEnumerable<MapItem> collection){
		foreach(MapItem item in collection)
			if(item.Id==id)
				return item;
		return null;
	}
	/// <summary>
	/// Walks up the parent chain from item and reports whether ancestor appears on it; item itself
	/// is not compared, so an item is not its own ancestor, and a null item gives false.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]internal static
 bool Contains(MapItem item,IMapItemParent ancestor){
		MapItem mapItem=item;
		bool found=false;
		// The walk ends when a parent is found, when an item has no parent, or when a parent is
		// not a MapItem (the as-cast yields null). For example, with a chain A→Folder F→root R,
		// asking about R checks F, then R, and returns true.
		while(mapItem!=null&&mapItem.Parent!=null&&found==
false){
			// Compared by reference, so an equal but distinct parent object does not count as a
			// match.
			found=(object)mapItem.Parent==
(object)ancestor;
			if(!found)
				mapItem=mapItem.Parent as MapItem;
		}
		return found;
	}
	/// <summary>
	/// Builds a new list holding the items of runtime type T or any subclass, in source order, and
	/// wraps it read-only, so later changes to the source are not reflected.
	/// </summary>
	internal static ReadOnlyCollection<T> GetMapItems<T>(IEnumerable<MapItem>
 collection)where T:MapItem{
		Collection<T> items=new Collection<T>();
		Type type=typeof(T);
		foreach(MapItem item in collection)
			if(type.IsInstanceOfType(item)){
				T typedItem=(T)item;
				if(typedItem!=null)
					items.Add(typedItem);
			}
		return new ReadOnlyCollection<T>(items);
	}
}
	public sealed partial class GeoRssLayer:Layer{
		/// <summary>
		/// Current feed address; after UpdateRssConnection it carries an extra /{guid} segment that
		/// XmlUrl strips off.
		/// </summary>
		private Uri _url;
		private FeatureRenderer _featureRenderer;
		/// <summary>
		/// One handler instance, created on first use and reused so it can be unsubscribed from the
		/// renderer it was added to.
		/// </summary>
		private EventHandler _rendererChangedEvent;
		/// <summary>
		/// Set while UpdateRssConnection runs its body, so a call that arrives during that work
		/// skips the reconnect.
		/// </summary>
		private bool _inUpdateConnectionLayer;
		private readonly ESRI.ArcGISExplorer.Internal.FeatureLayerHandle _iFeatureLayer=new ESRI.ArcGISExplorer.Internal.FeatureLayerHandle();
		/// <summary>
		/// Moves the change subscription from the old renderer to the new one, so only the current
		/// renderer's RendererChanged triggers a refresh of this layer; passing null leaves no
		/// subscription.
		/// </summary>
		private void SetFeatureRenderer(FeatureRenderer featureRenderer){
			if(_rendererChangedEvent==null)
				_rendererChangedEvent=new EventHandler(RendererChanged);
			if(_featureRenderer!=null)
				_featureRenderer.RendererChanged-=_rendererChangedEvent;
			_featureRenderer=featureRenderer;
			if(_featureRenderer!=null)
				_featureRenderer.RendererChanged+=_rendererChangedEvent;
		}
		/// <summary>
		/// Order matters: the native layer gets the new renderer and billboard settings before the
		/// cache refresh redraws with them, and listeners hear of the symbology change last.
		/// </summary>
		private void RendererChanged(object sender,EventArgs e){
			UpdateILayerWithRenderer();
			UpdateILayerWithBillboard();
			RefreshLayer(RefreshLayerOptions.FullCacheRefresh);
			RaiseMapItemChange(MapItemChangeStatus.Symbology);
		}
		private void ClearConnectionProperties(){
			_url=null;
		}
		/// <summary>
		/// Does nothing while the layer is not attached to a map display, because the hotspot fix
		/// depends on the display mode.
		/// </summary>
		internal void FixSymbolHotspot(){
			MapDisplay mapDisplay=GetMapDisplay();
			if(mapDisplay!=null)
				FeatureLayer.FixSymbolHotspotStatic(_featureRenderer,mapDisplay.DisplayMode);
		}
		/// <summary>
		/// Forces the feed to reload by refreshing the cache, disconnecting, giving the URL a new
		/// unique segment and connecting again.
		/// </summary>
		internal void UpdateRssConnection(){
			if(!_inUpdateConnectionLayer){
				_inUpdateConnectionLayer=true;
				RefreshLayer(RefreshLayerOptions.FullCacheRefresh);
				// Any URL that contains '{' gets a closing brace appended before the suffix test
				// below.
				string url=_url.ToString();
				if(url.Contains("{"))
					url=url+"}";
				Disconnect();
				if(url.EndsWith("}")&&url.LastIndexOf('/')+1==url.LastIndexOf('{'))
					url=url.Substring(0,url.LastIndexOf('/'));
				Guid guid=Guid.NewGuid();
				url=url+"/{"+guid.ToString()+"}";
				_url=new UriBuilder(url).Uri;
				Connect();
			}
			// Reached on both paths, so the flag is clear once the call returns.
			_inUpdateConnectionLayer=false;
		}
		/// <summary>
		/// The given symbol becomes the layer's symbology through a SimpleRenderer. Cache policy
		/// and draped 3D behaviour match the other two constructors.
		/// </summary>
		public GeoRssLayer(Uri url,Symbol symbol){
			OnConstruction();
			CachePolicy=LayerCachePolicy.RemoveOnApplicationExit;
			Behavior3DInternal=LayerBehavior3D.Draped;
			SetFeatureRenderer(new SimpleRenderer(symbol));
			_url=url;
		}
		public GeoRssLayer(Uri url){
			OnConstruction();
			CachePolicy=LayerCachePolicy.RemoveOnApplicationExit;
			Behavior3DInternal=LayerBehavior3D.Draped;
			SetFeatureRenderer(new SimpleRenderer());
			_url=url;
		}
		/// <summary>
		/// Leaves the URL null; it must be set, directly or through XmlUrl, before Connect has an
		/// address.
		/// </summary>
		public GeoRssLayer(){
			OnConstruction();
			CachePolicy=LayerCachePolicy.RemoveOnApplicationExit;
			Behavior3DInternal=LayerBehavior3D.Draped;
			SetFeatureRenderer(new SimpleRenderer());
		}
		[XmlIgnore]public Uri Url{
			get{
				EntryPoint();
				return _url;
			}
			set{
				EntryPoint();
				_url=value;
			}
		}
		/// <summary>
		/// Serialized form of Url. The getter returns the URL with any trailing /{...} segment
		/// removed (the same trimming as in UpdateRssConnection), or an empty string when no URL is
		/// set.
		/// </summary>
		[XmlElement(ElementName="Url"), InternalUseOnly, DefaultValue(""), EditorBrowsable(EditorBrowsableState.Never)]public
 string XmlUrl{
			get{
				EntryPoint();
				if(_url!=null){
					string url=_url.ToString();
					if(url.Contains("{"))
						url=url+"}";
					if(url.EndsWith("}")&&url.LastIndexOf('/')+1==url.LastIndexOf('{'))
						url=url.Substring(0,url.LastIndexOf('/'));
					return url;
				}
				return string.Empty;
			}
			set{
				EntryPoint();
				// Cleared first, so an empty, relative or malformed string leaves the layer with
				// no URL instead of keeping the old one.
				_url=null;
				if(Uri.IsWellFormedUriString(value,UriKind.Absolute))
					_url=new Uri(value);
			}
		}
		/// <summary>
		/// Passes reads and writes through to the current renderer; without a renderer the getter
		/// returns null and the setter does nothing.
		/// </summary>
		public Symbol Symbol{
			get{
				EntryPoint();
				Symbol symbol=null;
				if(_featureRenderer!=null)
					symbol=_featureRenderer.GetSymbol();
				return symbol;
			}
			set{
				EntryPoint();
				if(_featureRenderer!=null)
					_featureRenderer.SetSymbol(value);
			}
		}
		/// <summary>
		/// Serialized with a SimpleRenderer element name for that renderer type. The setter
		/// replaces null with a new SimpleRenderer, so after it runs the layer always has a
		/// renderer, and then it runs the same update sequence as RendererChanged.
		/// </summary>
		[XmlElement(Type=typeof(FeatureRenderer)), InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never),
XmlElement(Type=typeof(SimpleRenderer),ElementName="SimpleRenderer")]public FeatureRenderer Renderer{
			get{
				EntryPoint();
				return _featureRenderer;
			}
			set{
				EntryPoint();
				FeatureRenderer renderer=value;
				if(renderer==null)
					renderer=new SimpleRenderer();
				SetFeatureRenderer(renderer);
				UpdateILayerWithRenderer();
				UpdateILayerWithBillboard();
				RefreshLayer(RefreshLayerOptions.FullCacheRefresh);
				RaiseMapItemChange(MapItemChangeStatus.Symbology);
			}
		}
		/// <summary>
		/// Does nothing unless a native layer is held, so a second call is harmless.
		/// </summary>
		public sealed override unsafe void Disconnect(){
			EntryPoint();
			if(_iLayer.op_Implicit()!=null){
				// Raised before the handles are released, so handlers still see the connected
				// layer. The renderer's geometry type is reset to None because no table stays
				// attached.
				RaiseMapItemChange(MapItemChangeStatus.LayerDisconnected);
				_featureRenderer.SetTableGeometryType(ESRI.ArcGISExplorer.Geometry.GeometryType.None);
				_iLayer.Release();
				_iFeatureLayer.Release();
				ConnectionStatus.ClearError();
			}
		}
		/// <summary>
		/// Initializes the environment and requires an STA thread before the layer exists. If
		/// Connect fails, the exception recorded in ConnectionStatus is thrown and the layer is not
		/// returned.
		/// </summary>
		public static GeoRssLayer Open(Uri url){
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
			GeoRssLayer layer=new GeoRssLayer(url);
			if(layer.Connect())
				return layer;
			throw layer.ConnectionStatus.ErrorException;
		}
		/// <summary>
		/// Builds a layer by deserializing XML, which goes through XmlUrl and Renderer; the result
		/// is not connected here.
		/// </summary>
		public static GeoRssLayer CreateFromXmlString(string xml){
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
			return ESRI.ArcGISExplorer.Internal.XmlHelper.FromXml<GeoRssLayer>(xml);
		}
		/// <summary>
		/// The as-cast returns null if the base clone is not a GeoRssLayer.
		/// </summary>
		public new GeoRssLayer Clone(){
			EntryPoint();
			return base.Clone() as GeoRssLayer;
		}
	}
}
/// <summary>
/// A 4-byte sequential value whose copy and destroy operations are forwarded as raw pointers to
/// Module1 routines; the numbered structs below follow the same pattern, except NativeValueType8,
/// which has no fixed size and no Destroy.
/// </summary>
[Microsoft.VisualC.DebugInfoInPDB, StructLayout(LayoutKind.Sequential,Size=4)]unsafe struct NativeValueType1{
	public static void CopyFrom(NativeValueType1*a,NativeValueType1*b){
		Module1.kfh(a,b);
	}
	public static void Destroy(NativeValueType1*a){
		Module1.kfi(a);
	}
}
namespace msclr._detail{
	internal partial class GraphicTrackerHolder:IDisposable{
		/// <summary>
		/// Raw native pointer, stored without an added reference; op_MemberSelection hands it back
		/// unchanged.
		/// </summary>
		private unsafe esriEngineCore.IGraphicTracker*ptr;
		public unsafe GraphicTrackerHolder(esriEngineCore.IGraphicTracker*p){
			ptr=p;
		}
		public unsafe esriEngineCore.IGraphicTracker*op_MemberSelection(){
			return ptr;
		}
		/// <summary>
		/// Only the disposing path calls ohi; a call with false does nothing. The holder classes
		/// below follow the same shape.
		/// </summary>
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]bool
 disposing){
			if(disposing)
				ohi();
		}
		public void Dispose(){
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	internal partial class ScreenOverlayHolder:IDisposable{
		private unsafe esriE3.IE3ScreenOverlay*ptr;
		public unsafe ScreenOverlayHolder(esriE3.IE3ScreenOverlay*p){
			ptr=p;
		}
		public unsafe esriE3.IE3ScreenOverlay*op_MemberSelection(){
			return ptr;
		}
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]bool
 disposing){
			if(disposing)
				ohj();
		}
		public void Dispose(){
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
namespace ESRI.ArcGISExplorer.Mapping{
	/// <summary>
	/// Orders image overlays by DrawIndex.
	/// </summary>
	internal class ImageOverlayComparer:IComparer<ImageOverlay>{
		public virtual int Compare(ImageOverlay overlay1,ImageOverlay overlay2){
			// Two distinct overlays with the same DrawIndex always compare as -1, so the comparer
			// returns zero only when both arguments are the same object.
			if((object)overlay1!=(object)overlay2&&overlay1.DrawIndex==overlay2.DrawIndex)
				return-1;
			int drawIndex=overlay1.DrawIndex;
			return drawIndex.CompareTo(overlay2.DrawIndex);
		}
	}
}
namespace ESRI.ArcGISExplorer.Mapping{
	[InternalUseOnly, EditorBrowsable(
EditorBrowsableState.Never)]public sealed class KmlConvertEventArgs:
EventArgs{
		/// <summary>
		/// Records the calling thread so that EntryPoint can reject use from other threads later;
		/// it also initializes the environment and requires an STA thread.
		/// </summary>
		private protected void OnConstruction(){
			_threadId=Module1.GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
		}
		/// <summary>
		/// Passes silently on the recorded thread. A recorded id of zero means OnConstruction never
		/// ran and raises InternalException; any other mismatch raises the threading exception.
		/// </summary>
		private protected void EntryPoint(){
			if(Module1.GetCurrentThreadId()!=_threadId){
				if(_threadId==0)
					throw new InternalException("ThreadId is "+"uninititialized, Check if the class been created with XO_CTOR");
				else
					ESRI.ArcGISExplorer.Internal.ComHelpers.
ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}
		private protected void BaseClassOnly(){
		}
		private protected uint _threadId;
		public int CurrentNode;public int NodeCount;internal
KmlConvertEventArgs(int currentNode,int nodeCount){
			CurrentNode=currentNode;
			NodeCount=nodeCount;
		}
	}
}
namespace ESRI.ArcGISExplorer.Internal{
	internal class KmlGeometryHandle:IDisposableWrapper{
		private unsafe esriGlobeCore.IKmlGeometry*_ptr;private bool _disposed;unsafe void
 IDisposableWrapper.OnReleased(){
			_ptr=null;
			_disposed=true;
		}
		string IDisposableWrapper.GetDescriptor(){
			return typeof(esriGlobeCore.IKmlGeometry).Name;
		}
		public unsafe KmlGeometryHandle(){
			_ptr=null;
		}
	}
}
namespace ESRI.ArcGISExplorer.Mapping{
	[EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly]public partial class KmlConverter{
		System.EventHandler<KmlConvertEventArgs>_kmlNodeConverted;
		/// <summary>
		/// Add and remove are synchronized on the instance, so concurrent subscriptions do not lose
		/// each other's handlers when the delegate is recombined.
		/// </summary>
		[InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]public event EventHandler<KmlConvertEventArgs>KmlNodeConverted{
			[MethodImpl(MethodImplOptions.
Synchronized)]add{
				_kmlNodeConverted=(EventHandler<KmlConvertEventArgs>)Delegate.Combine(_kmlNodeConverted,value);
			}
			[MethodImpl(MethodImplOptions.
Synchronized)]remove{
				_kmlNodeConverted=(EventHandler<KmlConvertEventArgs>)Delegate.Remove(_kmlNodeConverted,value);
			}
		}
		/// <summary>
		/// _processedNodes maps native node pointers to the map items built for them, and
		/// _markerSymbols maps integer keys to symbols; both start empty in the constructor.
		/// </summary>
		readonly ESRI.ArcGISExplorer.Internal.
KmlGeometryHandle _ipKmlGeometry=new ESRI.ArcGISExplorer.Internal.KmlGeometryHandle();System.Collections.Generic.Dictionary<IntPtr,MapItem>
 _processedNodes;System.Collections.Generic.Dictionary<int,Symbol>
 _markerSymbols;Folder _documentItem;MapDisplay _mapDisplay;string _kmlCSS;public KmlConverter(){
_processedNodes=new System.Collections.Generic.Dictionary<IntPtr,MapItem>();
			_markerSymbols=new System.Collections.Generic.Dictionary<int,Symbol>();
		}
		/// <summary>
		/// Raises the event with the given sender and arguments when at least one handler is
		/// subscribed.
		/// </summary>
		protected void raise_KmlNodeConverted(object value0,KmlConvertEventArgs
 value1){
			// Reads the delegate into a local first, so a handler removed between the null check
			// and the call cannot cause a null invocation.
			EventHandler<KmlConvertEventArgs>eventHandler=null;
			eventHandler=_kmlNodeConverted;
			if(eventHandler!=null)
				eventHandler(value0,value1);
		}
		[InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]public
 string KmlCSS{
			get{
				return _kmlCSS;
			}
			set{
				_kmlCSS=value;
			}
		}
	}
}
namespace msclr._detail{
	internal partial class KmlGeometryHolder:IDisposable{
		private unsafe esriGlobeCore.IKmlGeometry*ptr;
		public unsafe KmlGeometryHolder(esriGlobeCore.IKmlGeometry*p){
			ptr=p;
		}
		public unsafe esriGlobeCore.IKmlGeometry*op_MemberSelection(){
			return ptr;
		}
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]bool
 disposing){
			if(disposing)
				ohl();
		}
		public void Dispose(){
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
[Microsoft.VisualC.DebugInfoInPDB, StructLayout(LayoutKind.Sequential,Size=4)]unsafe struct NativeValueType2{
	public static void CopyFrom(NativeValueType2*a,NativeValueType2*b){
		Module1.kjh(a,b);
	}
	public static void Destroy(NativeValueType2*a){
		Module1.kjj(a);
	}
}
[Microsoft.VisualC.DebugInfoInPDB, StructLayout(LayoutKind.Sequential,Size=4)]unsafe struct NativeValueType3{
	public static void CopyFrom(NativeValueType3*a,NativeValueType3*b){
		Module1.kkx(a,b);
	}
	public static void Destroy(NativeValueType3*a){
		Module1.kjp(a);
	}
}
[Microsoft.VisualC.DebugInfoInPDB, StructLayout(LayoutKind.Sequential,Size=4)]unsafe struct NativeValueType4{
	public static void CopyFrom(NativeValueType4*a,NativeValueType4*b){
		Module1.kug(a,b);
	}
	public static void Destroy(NativeValueType4*a){
		Module1.kjx(a);
	}
}
namespace msclr._detail{
	internal partial class KmlNodeHolder:IDisposable{
		private unsafe esriGlobeCore.IKmlNode*ptr;
		public unsafe KmlNodeHolder(esriGlobeCore.IKmlNode*p){
			ptr=p;
		}
		public unsafe esriGlobeCore.IKmlNode*op_MemberSelection(){
			return ptr;
		}
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]bool
 disposing){
			if(disposing)
				ohs();
		}
		public void Dispose(){
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
[Microsoft.VisualC.DebugInfoInPDB, StructLayout(LayoutKind.Sequential,Size=4)]unsafe struct NativeValueType5{
	public static void CopyFrom(NativeValueType5*a,NativeValueType5*b){
		Module1.knn(a,b);
	}
	public static void Destroy(NativeValueType5*a){
		Module1.knp(a);
	}
}
[Microsoft.VisualC.DebugInfoInPDB, StructLayout(LayoutKind.Sequential,Size=4)]unsafe struct NativeValueType6{
	public static void CopyFrom(NativeValueType6*a,NativeValueType6*b){
		Module1.lcg(a,b);
	}
	public static void Destroy(NativeValueType6*a){
		Module1.koc(a);
	}
}
[Microsoft.VisualC.DebugInfoInPDB, StructLayout(LayoutKind.Sequential,Size=4)]unsafe struct NativeValueType7{
	public static void CopyFrom(NativeValueType7*a,NativeValueType7*b){
		Module1.kor(a,b);
	}
	public static void Destroy(NativeValueType7*a){
		Module1.kos(a);
	}
}
namespace std{
	[Microsoft.VisualC.DebugInfoInPDB]unsafe struct NativeValueType8{
		public static void CopyFrom(NativeValueType8*a,NativeValueType8*b){
			Module1.kry(a,b);
		}
	}
}
namespace ESRI.ArcGISExplorer.Mapping{
	[InternalUseOnly, EditorBrowsable(
EditorBrowsableState.Never)]public class PopupSizePositionProperties{
		/// <summary>
		/// Same thread recording as in KmlConvertEventArgs, and must run before any member calls
		/// EntryPoint.
		/// </summary>
		private protected void OnConstruction(){
			_threadId=Module1.GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
		}
		private protected void EntryPoint(){
			if(Module1.GetCurrentThreadId()!=_threadId){
				if(_threadId==0)
					throw new InternalException("ThreadId is "+"uninititialized, Check if the class been created with XO_CTOR");
				else
					ESRI.ArcGISExplorer.Internal.ComHelpers.
ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}
		private protected void BaseClassOnly(){
		}
		private protected uint _threadId;PopupPositionPlacement _popupPosition;
		/// <summary>
		/// Defaults: automatic placement, a 340 by 160 size, and ApplySize false.
		/// </summary>
		System.Drawing.Size _popupSize;bool _popupApplySize;public PopupSizePositionProperties(){
			OnConstruction();
			_popupPosition=PopupPositionPlacement.Automatic;
			System.Drawing.Size size=new System.Drawing.Size(340,160);
			_popupSize=size;
			_popupApplySize=false;
		}
		public PopupPositionPlacement PopupPosition{
			get{
				EntryPoint();
				return _popupPosition;
			}
			set{
				EntryPoint();
				// The setters return early when the value is unchanged; otherwise they just store
				// it.
				if(_popupPosition==value)
					return;
				_popupPosition=value;
			}
		}
		public System.Drawing.Size PopupSize{
			get{
				EntryPoint();
				return _popupSize;
			}
			set{
				EntryPoint();
				if(_popupSize==value)
					return;
				_popupSize=value;
			}
		}
		public bool ApplySize{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]get{
				EntryPoint();
				return _popupApplySize;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]set{
				EntryPoint();
				if(_popupApplySize==value)
					return;
				_popupApplySize=value;
			}
		}
	}
}
[Microsoft.VisualC.DebugInfoInPDB, StructLayout(LayoutKind.Sequential,Size=4)]unsafe struct NativeValueType9{
	public static void CopyFrom(NativeValueType9*a,NativeValueType9*b){
		Module1.kya(a,b);
	}
	public static void Destroy(NativeValueType9*a){
		Module1.kyc(a);
	}
}
[Microsoft.VisualC.DebugInfoInPDB, StructLayout(LayoutKind.Sequential,Size=4)]unsafe struct NativeValueType10{
	public static void CopyFrom(NativeValueType10*a,NativeValueType10*b){
		Module1.llo(a,b);
	}
	public static void Destroy(NativeValueType10*a){
		Module1.kyj(a);
	}
}
[Microsoft.VisualC.DebugInfoInPDB, StructLayout(LayoutKind.Sequential,Size=4)]unsafe struct NativeValueType11{
	public static void CopyFrom(NativeValueType11*a,NativeValueType11*b){
		Module1.mye(a,b);
	}
	public static void Destroy(NativeValueType11*a){
		Module1.kyz(a);
	}
}
[Microsoft.VisualC.DebugInfoInPDB, StructLayout(LayoutKind.Sequential,Size=4)]unsafe struct NativeValueType12{
	public static void CopyFrom(NativeValueType12*a,NativeValueType12*b){
		Module1.kzc(a,b);
	}
	public static void Destroy(NativeValueType12*a){
		Module1.kzd(a);
	}
}
[Microsoft.VisualC.DebugInfoInPDB, StructLayout(LayoutKind.Sequential,Size=4)]unsafe struct NativeValueType13{
	public static void CopyFrom(NativeValueType13*a,NativeValueType13*b){
		Module1.kzi(a,b);
	}
	public static void Destroy(NativeValueType13*a){
		Module1.kzj(a);
	}
}
[Microsoft.VisualC.DebugInfoInPDB, StructLayout(LayoutKind.Sequential,Size=4)]unsafe struct NativeValueType14{
	public static void CopyFrom(NativeValueType14*a,NativeValueType14*b){
		Module1.lyw(a,b);
	}
	public static void Destroy(NativeValueType14*a){
		Module1.kzq(a);
	}
}
[Microsoft.VisualC.DebugInfoInPDB, StructLayout(LayoutKind.Sequential,Size=4)]unsafe struct NativeValueType15{
	public static void CopyFrom(NativeValueType15*a,NativeValueType15*b){
		Module1.lji(a,b);
	}
	public static void Destroy(NativeValueType15*a){
		Module1.kzt(a);
	}
}
namespace ESRI.ArcGISExplorer.Mapping{
	[InternalUseOnly, EditorBrowsable(
EditorBrowsableState.Never)]public sealed partial class PackageHTMLPopupInfo{
		private protected void OnConstruction(){
			_threadId=Module1.GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
		}
		private protected void EntryPoint(){
			if(Module1.GetCurrentThreadId()!=_threadId){
				if(_threadId==0)
					throw new InternalException("ThreadId is "+"uninititialized, Check if the class been created with XO_CTOR");
				else
					ESRI.ArcGISExplorer.Internal.ComHelpers.
ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}
		private protected void BaseClassOnly(){
		}
		/// <summary>
		/// The native layer handle is owned by this object; GetILayer and SetILayer read and
		/// replace it through the handle.
		/// </summary>
		readonly ESRI.ArcGISExplorer.Internal.NativeLayerHandle
 _iLayer=new ESRI.ArcGISExplorer.Internal.NativeLayerHandle();private protected uint _threadId;MapItem _mapItem;
		ESRI.ArcGISExplorer.Data.Table _table;public PackageHTMLPopupInfo(){
			OnConstruction();
		}
		/// <summary>
		/// Writes the held layer interface to ppLayer through the handle, after the thread check.
		/// </summary>
		public unsafe void GetILayer(esriCarto.ILayer**ppLayer){
			EntryPoint();
			_iLayer.GetInterface(ppLayer);
		}
		public unsafe void SetILayer(esriCarto.ILayer*pLayer){
			EntryPoint();
			_iLayer.Assign(pLayer);
		}
		public MapItem MapItem{
			get{
				EntryPoint();
				return _mapItem;
			}
			set{
				EntryPoint();
				_mapItem=value;
			}
		}
		public ESRI.ArcGISExplorer.Data.Table Table{
			get{
				return _table;
			}
			set{
				EntryPoint();
				_table=value;
			}
		}
		/// <summary>
		/// The three ways popup content can be produced: a hyperlink, selected fields, or an XSL
		/// style sheet.
		/// </summary>
		[InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]public enum
 PopupInfoType{
			Hyperlink,SelectedFields,XSLStyleSheet
		}
	}
}
