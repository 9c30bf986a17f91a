namespace ESRI.ArcGIS.Carto
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Sublayer of a map service layer that can be drawn and published.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("194B1607-2E96-44D1-A93E-B6E43AAD3B07")]
	public class IMSSubLayerClass : IMSSubLayer, IIMSSubLayer, ILayer, IPublishLayer, ILayerGeneralProperties
	{
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		extern string ESRI.ArcGIS.Carto.ILayer.Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		    
		/// <summary>
		/// Draws the layer for the given draw phase.
		/// </summary>
		/// <param name="DrawPhase">The current DrawPhase Taken (in)</param>
		/// <param name="Display">The Display Object To Draw Against (in)</param>
		/// <param name="TrackCancel">Cancellation Object (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		    
		/// <summary>
		/// Called before publishing takes place
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareForPublishing();

		// IIMSSubLayer members, as the interface declares them.
		extern bool IIMSSubLayer.CanIdentify { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern ESRI.ArcGIS.Carto.IACLayer IIMSSubLayer.IMSLayer { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern bool IIMSSubLayer.SymbologyUpdated { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
	
	/// <summary>
	/// Importer that creates symbols from IMS symbol XML.
	/// </summary>
	[ComImport]
	[TypeLibType(((short)(2)))]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("0A97A894-D811-11D3-9FF4-00C04F6BC6A5")]
	public class IMSSymbolImporterClass : IMSSymbolImporter, IIMSSymbolImporter
	{
		    
		/// <summary>
		/// Converts an IMSSymbol object represented in an XML string to an ISymbol object.
		/// </summary>
		/// <param name="xml">The xml string (in)</param>
		/// <returns>An ISymbol. (ByVal)</returns>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Display.ISymbol CreateSymbol([In, MarshalAs(UnmanagedType.BStr)] string xml);
	}
	
	/// <summary>
	/// IMobileSync Interface.
	/// </summary>
	[ComImport]
	[TypeLibType(((short)(256)))]
	[Guid("32E00A76-2023-414B-80D0-986799DE0962")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMobileSync
	{
		        
		/// <summary>
		/// Init Method
		/// </summary>
		/// <param name="pMap">The p map (in)</param>
		/// <param name="pProps">The p props (in)</param>
		/// <param name="pLog">The p log (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Init([In, MarshalAs(UnmanagedType.Interface)] IMap pMap, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pProps, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILog pLog);
		        
		/// <summary>
		/// Execute Request method
		/// </summary>
		/// <param name="pRequestStream">The p request stream (in)</param>
		/// <param name="ppResponse">The pp response (out)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ExecuteRequest([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IMemoryBlobStream pRequestStream, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IMemoryBlobStream ppResponse);
	}
	
	/// <summary>
	/// Provides access to the element id, element type, network name and shape of an identified
	/// network element.
	/// </summary>
	[ComImport]
	[TypeLibType(((short)(256)))]
	[Guid("1532B02D-827C-4784-B355-E993C12964E6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkIdentifyObj
	{
		        
		/// <summary>
		/// The element ID of the identified element.
		/// </summary>
		[DispId(1610678272)]
		int ElementID
		{
			// This is the first getter and takes slot 0, so its DispId is 1610678272 + 0. The four
			// getters in this interface take slots 0 to 3, and their DispIds run 1610678272 to
			// 1610678275 in the same order.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		        
		/// <summary>
		/// The type of the identified element.
		/// </summary>
		[DispId(1610678273)]
		ESRI.ArcGIS.Geodatabase.esriNetworkElementType ElementType
		{
			// This getter takes slot 1, and its DispId 1610678273 must stay one above ElementID's
			// as long as the declaration order is kept.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		        
		/// <summary>
		/// The network name of the identified element.
		/// </summary>
		[DispId(1610678274)]
		string NetworkName
		{
			// The string is returned as a BSTR, and the interop layer turns it into a managed
			// string. Keeping the MarshalAs on the return matches the native signature.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// The geometry of the identified element.
		/// </summary>
		[DispId(1610678275)]
		ESRI.ArcGIS.Geometry.IGeometry Shape
		{
			// This getter takes the last slot, slot 3. The geometry comes back as a COM interface
			// reference, not as a copied value type.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	
	/// <summary>
	/// The INetworkLayer interface is exposed by the network layer.
	/// </summary>
	[ComImport]
	[TypeLibType(((short)(256)))]
	[Guid("82870538-E09E-42C0-9228-CBCB244B91BA")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkLayer
	{
		        
		/// <summary>
		/// The ExpandRegionForSymbols method expands the supplied region to allow for the size of
		/// the symbols to be drawn.
		/// </summary>
		/// <param name="Display">The display to be used for the drawing. (in)</param>
		/// <param name="region">The region to be expanded. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ExpandRegionForSymbols([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry region);
		        
		/// <summary>
		/// Searches the named source for located network elements within the given geometry.
		/// </summary>
		/// <param name="sourceName">The name of the source to be searched. (in)</param>
		/// <param name="Geometry">The geometry in which to search. (in)</param>
		/// <returns>IEnumLocatedNetworkElement ByVal</returns>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumLocatedNetworkElement SearchLocatedNetworkElements([In, MarshalAs(UnmanagedType.BStr)] string sourceName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
		ESRI.ArcGIS.Geodatabase.INetworkDataset NetworkDataset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
	
	/// <summary>
	/// The INetworkLayerSymbology interface is used to symbolize the network layer.
	/// </summary>
	[ComImport]
	[TypeLibType(((short)(256)))]
	[Guid("9ABB7B93-7F5F-43B2-A0B9-15F468898530")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkLayerSymbology
	{
		        
		/// <summary>
		/// The Symbolize method symbolizes the given network layer.
		/// </summary>
		/// <param name="Layer">The network layer to be symbolized. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Symbolize([In, MarshalAs(UnmanagedType.Interface)] INetworkLayer Layer);
	}
	
	/// <summary>
	/// The INetworkRenderer interface is implemented by network renderers.
	/// </summary>
	[ComImport]
	[TypeLibType(((short)(256)))]
	[Guid("C33E3D68-BA60-4A02-856A-EEC35F80D77C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkRenderer
	{
		        
		/// <summary>
		/// The Draw method is used to draw the features for the specified network layer, which meet
		/// the criteria of the network renderer.
		/// </summary>
		/// <param name="Layer">The network layer, for which the features which meet the criteria of this 
		/// renderer should be drawn. (in)</param>
		/// <param name="DrawPhase">The draw phase. (in)</param>
		/// <param name="Display">The display to be used to draw the features. (in)</param>
		/// <param name="TrackCancel">Used to cancel the draw operation. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Draw([In, MarshalAs(UnmanagedType.Interface)] INetworkLayer Layer, [In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		        
		/// <summary>
		/// The CanRender method is used to determine if there are any features for the specified
		/// network layer, which meet the criteria of the network renderer.
		/// </summary>
		/// <param name="Layer">The network layer containing the features to be checked. (in)</param>
		/// <param name="Display">The display the features will be drawn to. (in)</param>
		/// <returns>Boolean ByVal</returns>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		bool CanRender([In, MarshalAs(UnmanagedType.Interface)] INetworkLayer Layer, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
		        
		/// <summary>
		/// Name for the network renderer.
		/// </summary>
		[DispId(1610678274)]
		string Name
		{
			// Because this interface is IUnknown-based, calls go through vtable slots in
			// declaration order, and each accessor takes its own slot. The getter here is slot 2
			// after Draw and CanRender, so moving or removing a member shifts every later slot and
			// sends calls to the wrong native method.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The setter takes slot 3, right after the getter. Its DispId is shared with the
			// getter, which is why the next DispId in this interface jumps from 1610678274 to
			// 1610678276.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		        
		/// <summary>
		/// Whether this renderer renders in the supplied draw phase.
		/// </summary>
		[IndexerName("RenderPhase")]
		[DispId(1610678276)]
		bool this[ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase]
		{
			// The indexer has only a getter, and the IndexerName keeps its native name
			// RenderPhase. The DispId 1610678276 lines up with slot 4, which is 1610678272 + 4.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		        
		/// <summary>
		/// The network renderer type.
		/// </summary>
		[DispId(1610678277)]
		esriNetworkRendererType RendererType
		{
			// The getter takes slot 5, so its DispId is 1610678272 + 5 = 1610678277. A new member
			// must go after this property's setter, or the slot and DispId alignment breaks.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
			// The setter shares the RendererType DispId and takes slot 6. It is the last slot in
			// the vtable.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In()]
			set;
		}
	}
	
	/// <summary>
	/// The INetworkRendererCollection interface provides methods to enable the management of a
	/// collection of network renderers.
	/// </summary>
	[ComImport]
	[TypeLibType(((short)(256)))]
	[Guid("30861A0E-FD25-4E33-B441-AF7771CFA949")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkRendererCollection
	{
		        
		/// <summary>
		/// The Add method is used to add a renderer to the collection.
		/// </summary>
		/// <param name="Renderer">the network renderer to be added to the collection. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Add([In, MarshalAs(UnmanagedType.Interface)] INetworkRenderer Renderer);
		        
		/// <summary>
		/// The Remove method is used to remove a renderer from the collection.
		/// </summary>
		/// <param name="Renderer">The network renderer to be removed from the collection. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Remove([In, MarshalAs(UnmanagedType.Interface)] INetworkRenderer Renderer);
		        
		/// <summary>
		/// The RemoveAll method is used to remove all the renderers from the collection.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void RemoveAll();
		        
		/// <summary>
		/// The Insert method is used to insert a renderer in a specified position.
		/// </summary>
		/// <param name="Renderer">The network renderer to be added to the collection. (in)</param>
		/// <param name="Index">The position in the collection for the network renderer to be added. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Insert([In, MarshalAs(UnmanagedType.Interface)] INetworkRenderer Renderer, [In] int Index);
		        
		/// <summary>
		/// The Reset method is used to reset the position for the collection.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Reset();
		        
		/// <summary>
		/// The Next method is used to return the next renderer in the collection.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INetworkRenderer Next();
	}
	
	/// <summary>
	/// Interface for external feeds such as GPS.
	/// </summary>
	[ComImport]
	[TypeLibType(((short)(256)))]
	[Guid("57736C36-7C6E-4C58-B8CB-B1EFB385B47C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRealTimeFeed
	{
		
		/// <summary>
		/// Start the real time feed.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Start();
		
		/// <summary>
		/// Stop the real time feed.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Stop();
	}
	
	/// <summary>
	/// Callback event for the implementation of IRealTimeFeed
	/// </summary>
	[ComImport]
	[TypeLibType(((short)(256)))]
	[Guid("9E109B23-9311-4B76-AB9A-7ED5CE07C08E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRealTimeFeedEvents
	{
		        
		/// <summary>
		/// Called whenever position updated event occurs
		/// </summary>
		/// <param name="position">The position information that was updated. (in)</param>
		/// <param name="estimate">Whether this is an estimated position. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void PositionUpdated([In] ref esriGpsPositionInfo position, [In] bool estimate);
		        
		/// <summary>
		/// Called whenever Magnetic Variance changes.
		/// </summary>
		/// <param name="pMagneticVar">The updated magnetic variance information. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void MagneticVarianceUpdated([In] ref esriGpsMagneticVariance pMagneticVar);
		        
		/// <summary>
		/// Called whenever Ground Course changes.
		/// </summary>
		/// <param name="pGroundCourse">The updated ground course information. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void GroundCourseUpdated([In] ref esriGpsGroundCourse pGroundCourse);
		        
		/// <summary>
		/// Called whenever DOP Info changes.
		/// </summary>
		/// <param name="pdop">The updated dop information. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void DopInfoUpdated([In] ref esriGpsDOPInfo pdop);
		        
		/// <summary>
		/// Called whenever Satellite Info changes.
		/// </summary>
		/// <param name="satelliteCount">The number of satellites. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void SatelliteInfoUpdated([In] int satelliteCount);
		        
		/// <summary>
		/// Called whenever Date Time Info changes
		/// </summary>
		/// <param name="pNewDateTime">The updated date time information. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void DateTimeUpdated([In] ref esriGpsDateTime pNewDateTime);
		        
		/// <summary>
		/// Called whenever Dgps Info changes
		/// </summary>
		/// <param name="pNewDGPSInfo">The updated dgps information. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void DgpsInfoUpdated([In] ref esriGpsDgpsInfo pNewDGPSInfo);
		        
    /// <summary>
    /// Called whenever the current connection info changes
    /// </summary>
    /// <param name="pConnectionStatus">The updated connection information. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ConnectionStatusUpdated([In] ref esriGpsConnectionStatus pConnectionStatus);
	}
	
	/// <exclude/>
	[ComVisible(false)]
	public delegate void IRealTimeFeedEvents_ConnectionStatusUpdatedEventHandler([In] ref esriGpsConnectionStatus pConnectionStatus);
	
	/// <exclude/>
	[ComVisible(false)]
	public delegate void IRealTimeFeedEvents_DateTimeUpdatedEventHandler([In] ref esriGpsDateTime pNewDateTime);
	
	/// <exclude/>
	[ComVisible(false)]
	public delegate void IRealTimeFeedEvents_DgpsInfoUpdatedEventHandler([In] ref esriGpsDgpsInfo pNewDGPSInfo);
	
	/// <exclude/>
	[ComVisible(false)]
	public delegate void IRealTimeFeedEvents_DopInfoUpdatedEventHandler([In] ref esriGpsDOPInfo pdop);
	
	/// <exclude/>
	[ComVisible(false)]
	public delegate void IRealTimeFeedEvents_GroundCourseUpdatedEventHandler([In] ref esriGpsGroundCourse pGroundCourse);
	
	/// <exclude/>
	[ComVisible(false)]
	public delegate void IRealTimeFeedEvents_MagneticVarianceUpdatedEventHandler([In] ref esriGpsMagneticVariance pMagneticVar);
	
	/// <exclude/>
	[ComVisible(false)]
	public delegate void IRealTimeFeedEvents_PositionUpdatedEventHandler([In] ref esriGpsPositionInfo position, [In] bool estimate);
	
	/// <exclude/>
	[ComVisible(false)]
	public delegate void IRealTimeFeedEvents_SatelliteInfoUpdatedEventHandler([In] int satelliteCount);
	
	/// <summary>
	/// The IRealTimeFeedManagerEvents interface holds the events raised when using real time feeds.
	/// </summary>
	[ComImport]
	[TypeLibType(((short)(256)))]
	[Guid("0549F827-B3F4-4FC8-83CE-FBF6E5464F49")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRealTimeFeedManagerEvents
	{
		        
		/// <summary>
		/// Called when the active real time feed is changed.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void RealTimeFeedChanged();
		        
		/// <summary>
		/// Called whenever position updated event occurs
		/// </summary>
		/// <param name="position">The position information that was updated. (in)</param>
		/// <param name="estimate">Whether this is an estimated position. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void PositionUpdated([In] ref esriGpsPositionInfo position, [In] bool estimate);
		        
		/// <summary>
		/// Called whenever Magnetic Variance changes.
		/// </summary>
		/// <param name="pMagneticVar">The updated magnetic variance information. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void MagneticVarianceUpdated([In] ref esriGpsMagneticVariance pMagneticVar);
		        
		/// <summary>
		/// Called whenever Ground Course changes.
		/// </summary>
		/// <param name="pGroundCourse">The updated ground course information. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void GroundCourseUpdated([In] ref esriGpsGroundCourse pGroundCourse);
		        
		/// <summary>
		/// Called whenever DOP Info changes.
		/// </summary>
		/// <param name="pdop">The updated dop information. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void DopInfoUpdated([In] ref esriGpsDOPInfo pdop);
		        
		/// <summary>
		/// Called whenever Satellite Info changes.
		/// </summary>
		/// <param name="satelliteCount">The number of satellites. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void SatelliteInfoUpdated([In] int satelliteCount);
		        
		/// <summary>
		/// Called whenever Date Time Info changes
		/// </summary>
		/// <param name="pNewDateTime">The updated date time information. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void DateTimeUpdated([In] ref esriGpsDateTime pNewDateTime);
		        
		/// <summary>
		/// Called whenever Dgps Info changes
		/// </summary>
		/// <param name="pNewDGPSInfo">The updated dgps information. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void DgpsInfoUpdated([In] ref esriGpsDgpsInfo pNewDGPSInfo);
		        
    /// <summary>
    /// Called whenever the current connection info changes
    /// </summary>
    /// <param name="pConnectionStatus">The updated connection information. (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ConnectionStatusUpdated([In] ref esriGpsConnectionStatus pConnectionStatus);
	}
	
	/// <exclude/>
	[ComVisible(false)]
	public delegate void IRealTimeFeedManagerEvents_ConnectionStatusUpdatedEventHandler([In] ref esriGpsConnectionStatus pConnectionStatus);
	
	/// <exclude/>
	[ComVisible(false)]
	public delegate void IRealTimeFeedManagerEvents_DateTimeUpdatedEventHandler([In] ref esriGpsDateTime pNewDateTime);
	
	/// <exclude/>
	[ComVisible(false)]
	public delegate void IRealTimeFeedManagerEvents_DgpsInfoUpdatedEventHandler([In] ref esriGpsDgpsInfo pNewDGPSInfo);
	
	/// <exclude/>
	[ComVisible(false)]
	public delegate void IRealTimeFeedManagerEvents_DopInfoUpdatedEventHandler([In] ref esriGpsDOPInfo pdop);
	
	/// <exclude/>
	[ComVisible(false)]
	public delegate void IRealTimeFeedManagerEvents_GroundCourseUpdatedEventHandler([In] ref esriGpsGroundCourse pGroundCourse);
	
	/// <exclude/>
	[ComVisible(false)]
	public delegate void IRealTimeFeedManagerEvents_MagneticVarianceUpdatedEventHandler([In] ref esriGpsMagneticVariance pMagneticVar);
	
	/// <exclude/>
	[ComVisible(false)]
	public delegate void IRealTimeFeedManagerEvents_PositionUpdatedEventHandler([In] ref esriGpsPositionInfo position, [In] bool estimate);
	
	/// <exclude/>
	[ComVisible(false)]
	public delegate void IRealTimeFeedManagerEvents_RealTimeFeedChangedEventHandler();
	
	/// <exclude/>
	[ComVisible(false)]
	public delegate void IRealTimeFeedManagerEvents_SatelliteInfoUpdatedEventHandler([In] int satelliteCount);
	
	/// <summary>
	/// Interface supporting logging for data gathered from a real time feed.
	/// </summary>
	[ComImport]
	[TypeLibType(((short)(256)))]
	[Guid("32C1C986-1DF2-482F-9A7F-39D2E134E528")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRealTimeLog
	{
		        
		/// <summary>
		/// Start logging datapoints.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void StartLogging();
		        
		/// <summary>
		/// Stop logging datapoints.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void StopLogging();
		        
		/// <summary>
		/// Record the current gps position in the log.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void StampGpsPosition();
	}
	
	
	/// <summary>
	/// Interface provides methods for supporting WMS group layers
	/// </summary>
	[ComImport]
	[TypeLibType(((short)(256)))]
	[Guid("D43D9A73-FF6C-4A19-B36A-D7ECBE61962A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IWMSGroupLayer
	{
		
		/// <summary>
		/// Create individual WMS layer given the supplied WMSLayerDescription
		/// </summary>
		/// <param name="pWMSLayerDescription">The p WMS layer description (in)</param>
		/// <returns>An IWMSLayer (ByVal)</returns>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWMSLayer CreateWMSLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.GISClient.IWMSLayerDescription pWMSLayerDescription);
		
		/// <summary>
		/// Create a WMS Group Layer with the given name.
		/// </summary>
		/// <param name="groupName">The group name (in)</param>
		/// <returns>An IWMSGroupLayer (ByVal)</returns>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWMSGroupLayer CreateWMSGroupLayer([In, MarshalAs(UnmanagedType.BStr)] string groupName);
		
		/// <summary>
		/// Create WMS Group Layers given the supplied WMSLayerDescription.
		/// </summary>
		/// <param name="WMSGroupLayerDescription">The WMS group layer description (in)</param>
		/// <returns>An IWMSGroupLayer (ByVal)</returns>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWMSGroupLayer CreateWMSGroupLayers([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.GISClient.IWMSLayerDescription WMSGroupLayerDescription);
		
		/// <summary>
		/// Inserts a group of layers in the group layer
		/// </summary>
		/// <param name="WMSLayers">The WMS layers (in)</param>
		/// <param name="insertPosition">The insert position (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void InsertLayers([In, MarshalAs(UnmanagedType.Interface)] IEnumLayer WMSLayers, [In] int insertPosition);
		
		/// <summary>
		/// Inserts a layer at the given position
		/// </summary>
		/// <param name="WMSLayer">The WMS layer (in)</param>
		/// <param name="insertPosition">The insert position (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void InsertLayer([In, MarshalAs(UnmanagedType.Interface)] ILayer WMSLayer, [In] int insertPosition);
		
		/// <summary>
		/// Moves a layer to the given position
		/// </summary>
		/// <param name="WMSLayer">The WMS layer (in)</param>
		/// <param name="toPosition">The to position (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void MoveLayer([In, MarshalAs(UnmanagedType.Interface)] ILayer WMSLayer, [In] int toPosition);
		
		/// <summary>
		/// Adds a layer to the group
		/// </summary>
		/// <param name="WMSLayer">The WMS layer (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Add([In, MarshalAs(UnmanagedType.Interface)] ILayer WMSLayer);
		
		/// <summary>
		/// Deletes the given layer from the group
		/// </summary>
		/// <param name="pWMSLayer">The p WMS layer (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Delete([In, MarshalAs(UnmanagedType.Interface)] ILayer pWMSLayer);
		
		/// <summary>
		/// Clears the group of all the layers
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Clear();
	}
	
	/// <summary>
	/// The IWMSIdentifyObject interface gives a WMS layer what it needs to flash or
	/// popup a menu for identify results.
	/// </summary>
	[ComImport]
	[TypeLibType(((short)(256)))]
	[Guid("84D3CD18-706B-49B1-8AEC-28E460B1D707")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IWMSIdentifyObject
	{
		        
		/// <summary>
		/// Name of the identify object
		/// </summary>
		[DispId(1610678272)]
		string Name
		{
			// In this interface the Name getter and setter take slots 0 and 1. They share DispId
			// 1610678272, so the next property starts at 1610678274.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The setter takes its value as an [In] BSTR. The getter and setter must stay in this
			// order to keep their vtable slots.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		        
		/// <summary>
		/// Properties of the identify object
		/// </summary>
		[DispId(1610678274)]
		ESRI.ArcGIS.esriSystem.IPropertySet PropertySet
		{
			// The PropertySet getter takes slot 2, which gives DispId 1610678272 + 2 = 1610678274.
			// It returns the property set as a COM interface.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The setter takes slot 3, and CanIdentify follows it in slot 4. That is why hWnd's
			// DispId is 1610678277 and not 1610678276.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Whether or not this object support identify given the supplied Layer
		/// </summary>
		/// <param name="pLayer">The p layer (in)</param>
		/// <returns>Boolean (ByVal)</returns>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		bool CanIdentify([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
		        
		/// <summary>
		/// hWnd to use for the pop up menu and flash
		/// </summary>
		[DispId(1610678277)]
		[ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
		int hWnd
		{
			// The window handle comes back as a 32-bit int under the OLE_HANDLE alias. It is the
			// handle used for the pop-up menu and flash, and the property is read-only.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
			get;
		}
		        
		/// <summary>
		/// Layer that this object was created from
		/// </summary>
		[DispId(1610678278)]
		ILayer Layer
		{
			// This getter takes slot 6, so its DispId is 1610678272 + 6 = 1610678278. Flash and
			// PopUpMenu follow it in declaration order.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// Flashes the identify results
		/// </summary>
		/// <param name="pDisplay">The p display (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Flash([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IScreenDisplay pDisplay);
		        
		/// <summary>
		/// Pops up a menu of the identify results
		/// </summary>
		/// <param name="x">X coordinate for the popup (in)</param>
		/// <param name="y">Y coordinate for the popup (in)</param>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void PopUpMenu([In] int x, [In] int y);
	}

	/// <summary>
	/// The IWMSMapLayer interface allows the control of the local draw cache.
	/// </summary>
	[ComImport]
	[TypeLibType(((short)(256)))]
	[Guid("8C19B114-1168-41A3-9E14-FC30CA5A4E9D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IWMSMapLayer
	{
		
		/// <summary>
		/// Clears the draw cache.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ClearDrawCache();
	}
}
