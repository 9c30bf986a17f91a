/*
 * Wraps one native KML node pointer and exposes its attributes as read-only properties, plus
 * visibility and highlight setters, by calling exported functions of RuntimeCoreNETDesktop.dll.
 * Every accessor checks the stored pointer first and, when it is non-zero, passes the native
 * call's bool result to Interop.HandleException; when it is zero, the accessor returns the default
 * it started with. Child features and view points are reached through the native node and wrapped
 * in new managed objects. The finalizer releases the native node, so each CoreKmlFeature owns the
 * one pointer it was built with.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
  /// <summary>
  /// Each wrapper instance holds exactly one native node pointer and releases it once, in its
  /// finalizer.
  /// </summary>
  internal class CoreKmlFeature
  {
    #region Native methods (.dll)

    /// <summary>
    /// Each import returns a native success flag marshalled as a one-byte bool, and hands its real
    /// result back through out parameters. Bool out parameters are also marshalled as single bytes
    /// to match the native side.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetName")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetName(IntPtr pKmlNode, out NativeByteBuffer name);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetHasName")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetHasName(IntPtr pKmlNode, [MarshalAs(UnmanagedType.U1)] out bool hasName);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetBalloonPopup")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetBalloonPopup(IntPtr pKmlNode, out NativeByteBuffer balloonPopup);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetHasViewPoint")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetHasViewPoint(IntPtr pKmlNode, [MarshalAs(UnmanagedType.U1)] out bool hasViewPoint);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetProjectedExtent")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetProjectedExtent(IntPtr pKmlNode, out CoreEnvelope2D coreEnvelope);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetHasBalloonPopup")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetHasBalloonPopup(IntPtr pKmlNode, [MarshalAs(UnmanagedType.U1)] out bool hasBalloonPopup);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetCanTourPlaylist")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetCanTourPlaylist(IntPtr pKmlNode, [MarshalAs(UnmanagedType.U1)] out bool canTourPlaylist);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetHasPopupLocation")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetHasPopupLocation(IntPtr pKmlNode, [MarshalAs(UnmanagedType.U1)] out bool hasPopupLocation);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetPartialVisibility")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetPartialVisibility(IntPtr pKmlNode, [MarshalAs(UnmanagedType.U1)] out bool partialVisibility);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetIsUpdated")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetIsUpdated(IntPtr pKmlNode, [MarshalAs(UnmanagedType.U1)] out bool isUpdated);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetIsUpdating")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetIsUpdating(IntPtr pKmlNode, [MarshalAs(UnmanagedType.U1)] out bool isUpdating);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetOpen")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetOpen(IntPtr pKmlNode, [MarshalAs(UnmanagedType.U1)] out bool open);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetHighlight")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetHighlight(IntPtr pKmlNode, [MarshalAs(UnmanagedType.U1)] out bool highlight);

    /// <summary>
    /// Unlike the other setters, highlighting is applied through the owning layer, so it needs both
    /// the layer and the node pointer.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlLayerSetNodeHighlight")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlLayerSetNodeHighlight(IntPtr pKmlLayer, IntPtr pKmlNode, [MarshalAs(UnmanagedType.U1), In] bool highlight);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetRadioFolder")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetRadioFolder(IntPtr pKmlNode, [MarshalAs(UnmanagedType.U1)] out bool radioFolder);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetHideChildren")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetHideChildren(IntPtr pKmlNode, [MarshalAs(UnmanagedType.U1)] out bool hideChildren);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetCheckOffOnly")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetCheckOffOnly(IntPtr pKmlNode, [MarshalAs(UnmanagedType.U1)] out bool checkOffOnly);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetVisible")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetVisible(IntPtr pKmlNode, [MarshalAs(UnmanagedType.U1)] out bool visible);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeSetVisible")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeSetVisible(IntPtr pKmlNode, [MarshalAs(UnmanagedType.U1), In] bool visible);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetChildFeatureCount")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetChildFeatureCount(IntPtr pKmlNode, out int count);

    /// <summary>
    /// Returns two pointers for the child: the node handle that the new wrapper will own, and a
    /// separate address value that the caller stores as the child's Id.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetChildFeature")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetChildFeature(
      IntPtr pKmlNode, int index, out IntPtr ppKmlNode, out IntPtr pKmlNodeAddressIntPtr);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetViewPoint")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetViewPoint(IntPtr pKmlNode, out IntPtr ppKmlNodeViewPointIntPtr);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetExtent")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetExtent(IntPtr pKmlNode, out CoreEnvelope3D coreEnvelope);

    /// <summary>
    /// Called only from the finalizer, so the native node lives until the managed wrapper is
    /// collected.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeRelease")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeRelease(IntPtr pKmlNode);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetIconID")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetIconID(IntPtr pKmlNode, out Int32 iconID);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetColor")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetColor(IntPtr pKmlNode, out UInt32 color);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetPopupColor")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetPopupColor(IntPtr pKmlNode, out UInt32 popupColor);

    /// <summary>
    /// Reports presence, position and whether the position is absolute in one call, which is why
    /// PopupLocation returns hasPopupLocation rather than reading HasPopupLocation separately.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetPopupLocation")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetPopupLocation(IntPtr pKmlNode, [MarshalAs(UnmanagedType.U1)] out bool hasPopupLocation, out CoreCoordinate3D point3D, [MarshalAs(UnmanagedType.U1)] out bool isAbsolute);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetType")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetType(IntPtr pKmlNode, out Int32 type);

    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetGraphicType")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetGraphicType(IntPtr pKmlNode, out Int32 graphicType);

    /// <summary>
    /// Static lookup keyed by icon id alone; no node pointer is needed, so icon data can be fetched
    /// from an id read earlier through IconID.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "KmlNodeGetIconInfo")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool KmlNodeGetIconInfo(int iconID, out int width, out int height, out int channels, out NativeByteBuffer iconBytes);

    #endregion

    /// <summary>
    /// Native node handle owned by this wrapper; IntPtr.Zero means no node, and every accessor then
    /// returns its default without a native call.
    /// </summary>
    private IntPtr m_pNativeKmlNode = IntPtr.Zero;

    /// <summary>
    /// Address value set by GetChildFeature for child nodes; features created directly through the
    /// constructor keep IntPtr.Zero unless Id is assigned.
    /// </summary>
    private IntPtr m_id = IntPtr.Zero;

    // Construction/destruction
    public CoreKmlFeature(IntPtr coreKmlFeature)
    {
      // Takes ownership of the pointer without validating it; a zero pointer yields a wrapper
      // whose accessors all return defaults.
      this.m_pNativeKmlNode = coreKmlFeature;
    }

    /// <summary>
    /// Releases the native node at most once; zeroing the field afterwards keeps a second pass from
    /// releasing the same pointer again.
    /// </summary>
    ~CoreKmlFeature()
    {
      if (this.m_pNativeKmlNode != IntPtr.Zero)
      {
        KmlNodeRelease(this.m_pNativeKmlNode);
        this.m_pNativeKmlNode = IntPtr.Zero;
      }
    }

    // Attribute Accessors
    public string Name
    {
      get
      {
        // The buffer is created before the pointer check so that the read below has a buffer even
        // when there is no node. In that case the text comes from a buffer the native side never
        // filled.
        NativeByteBuffer buffer = new NativeByteBuffer();

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetName(this.m_pNativeKmlNode, out buffer));
        }

        // The native side passes the name back as UTF-8 bytes, which are decoded here rather than
        // marshalled as a managed string.
        return buffer.GetReader().ReadUTF8String();
      }
    }
    public bool HasName 
    {
      get
      {
        // Stays false when there is no native node; the other bool accessors below follow the same
        // pattern with their own locals.
        bool hasName = false;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetHasName(this.m_pNativeKmlNode, out hasName));
        }

        return hasName;
      }
    }
    public string BalloonPopup
    {
      get
      {
        NativeByteBuffer buffer = new NativeByteBuffer();

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetBalloonPopup(this.m_pNativeKmlNode, out buffer));
        }

        return buffer.GetReader().ReadUTF8String();
      }
    }
    public bool HasViewPoint 
    {
      get
      {
        bool hasViewPoint = false;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetHasViewPoint(this.m_pNativeKmlNode, out hasViewPoint));
        }

        return hasViewPoint;
      }
    }
    public bool HasBalloonPopup 
    {
      get
      {
        bool hasBalloonPopup = false;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetHasBalloonPopup(this.m_pNativeKmlNode, out hasBalloonPopup));
        }

        return hasBalloonPopup;
      }
    }
    public bool CanTourPlaylist 
    {
      get
      {
        bool canTourPlaylist = false;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetCanTourPlaylist(this.m_pNativeKmlNode, out canTourPlaylist));
        }

        return canTourPlaylist;
      }
    } 
    public bool HasPopupLocation 
    {
      get
      {
        bool hasPopupLocation = false;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetHasPopupLocation(this.m_pNativeKmlNode, out hasPopupLocation));
        }

        return hasPopupLocation;
      }
    }
    public bool IsPartiallyVisible 
    {
      get
      {
        bool partiallyVisible = false;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetPartialVisibility(this.m_pNativeKmlNode, out partiallyVisible));
        }

        return partiallyVisible;
      }
    }
    public bool IsUpdated 
    {
      get
      {
        bool updated = false;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetIsUpdated(this.m_pNativeKmlNode, out updated));
        }

        return updated;
      }
    }

    public bool IsUpdating 
    {
      get
      {
        bool isUpdating = false;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetIsUpdating(this.m_pNativeKmlNode, out isUpdating));
        }

        return isUpdating;
      }
    }
    public bool IsOpen 
    {
      get
      {
        bool open = false;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetOpen(this.m_pNativeKmlNode, out open));
        }

        return open;
      }
    }
    public bool Highlight 
    {
      get
      {
        bool highlight = false;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetHighlight(this.m_pNativeKmlNode, out highlight));
        }

        return highlight;
      }
    }

    public void SetNodeHighlight(CoreKmlLayer coreKmlLayer, bool highlight)
    {
      // A null layer is turned into a zero pointer, so the call below is skipped rather than
      // dereferencing null.
      IntPtr pKmlLayer = coreKmlLayer != null ? coreKmlLayer.get_kml_layer_ptr() : IntPtr.Zero;

      // Both pointers must be non-zero; if either is missing, the highlight request is silently
      // ignored.
      if (pKmlLayer != IntPtr.Zero && this.m_pNativeKmlNode != IntPtr.Zero)
      {
        Interop.HandleException(KmlLayerSetNodeHighlight(pKmlLayer, this.m_pNativeKmlNode, highlight));
      }
    }

    public bool RadioFolder 
    {
      get
      {
        bool radioFolder = false;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetRadioFolder(this.m_pNativeKmlNode, out radioFolder));
        }

        return radioFolder;
      }
    } 
    public bool HideChildren 
    {
      get
      {
        bool hideChildren = false;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetHideChildren(this.m_pNativeKmlNode, out hideChildren));
        }

        return hideChildren;
      }
    }
    public bool CheckOffOnly 
    {
      get
      {
        bool checkOffOnly = false;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetCheckOffOnly(this.m_pNativeKmlNode, out checkOffOnly));
        }

        return checkOffOnly;
      }
    }
    public bool IsVisible 
    {
      get
      {
        bool visible = false;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetVisible(this.m_pNativeKmlNode, out visible));
        }

        return visible;
      }
      // Writes visibility straight to the native node; with no node, the assignment has no effect,
      // and a later read returns false.
      set
      {
        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeSetVisible(this.m_pNativeKmlNode, value));
        }
      }
    }
    public int ChildFeatureCount 
    {
      get
      {
        // A missing node reports zero children, so a loop from 0 to ChildFeatureCount runs no
        // iterations.
        int count = 0;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetChildFeatureCount(this.m_pNativeKmlNode, out count));
        }

        return count;
      }
    }
    /// <summary>
    /// Same field as KmlNodeAddressIntKtr exposes internally; the setter is what GetChildFeature
    /// uses to attach the child's address.
    /// </summary>
    public IntPtr Id
    {
      get { return this.m_id; }
      set { this.m_id = value; }
    }

    // Methods
    public CoreKmlFeature GetChildFeature(int index)
    {
      // With no native node there is nothing to query, so null is returned instead of calling into
      // the library.
      if (this.m_pNativeKmlNode == IntPtr.Zero)
      {
        return null;
      }

      // Both outputs start at zero so that a native call that writes nothing leads to the null
      // return below.
      IntPtr pChildNode = IntPtr.Zero;
      IntPtr pChildNodeAddress = IntPtr.Zero;

      Interop.HandleException(KmlNodeGetChildFeature(this.m_pNativeKmlNode, index, out pChildNode, out pChildNodeAddress));

      // Only the node handle is checked; a non-zero handle with a zero address still produces a
      // child whose Id is zero.
      if (pChildNode == IntPtr.Zero)
      {
        return null;
      }

      // The child wrapper takes ownership of the returned handle and releases it in its own
      // finalizer, independently of this parent.
      CoreKmlFeature childNode = new CoreKmlFeature(pChildNode);
      childNode.Id = pChildNodeAddress;

      return childNode;

    } 
    public CoreKmlViewPoint GetKmlViewPoint()
    {
      if (this.m_pNativeKmlNode == IntPtr.Zero)
      {
        return null;
      }

      // Starts at zero so that a call which returns no view point falls through to the null
      // return.
      IntPtr pViewPoint = IntPtr.Zero;

      Interop.HandleException(KmlNodeGetViewPoint(this.m_pNativeKmlNode, out pViewPoint));

      if (pViewPoint == IntPtr.Zero)
      {
        return null;
      }

      // The returned view point wraps the native pointer obtained above; this feature keeps no
      // reference to it.
      return new CoreKmlViewPoint(pViewPoint);

    }

    public Int32 IconID 
    {
      get
      {
        // Zero is returned when there is no node, and GetKmlIconInfo treats any id at or below
        // zero as having no icon.
        int iconID = 0;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetIconID(this.m_pNativeKmlNode, out iconID));
        }

        return iconID;

      }
    }
    public uint Color 
    {
      get
      {
        // The native colour is returned as a raw 32-bit value with no unpacking here, and it is
        // zero when there is no node.
        uint color = 0;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetColor(this.m_pNativeKmlNode, out color));
        }

        return color;
      }
    }
    public uint PopupColor 
    {
      get
      {
        UInt32 popupColor = 0;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetPopupColor(this.m_pNativeKmlNode, out popupColor));
        }

        return popupColor;
      }
    }
    public bool PopupLocation(out CoreCoordinate3D point3D, out bool isAbsolute)
    {
      // Every out parameter gets a default before the native call, so callers receive a zero
      // point, false and a false result when the node pointer is zero.
      point3D.X = 0.0;
      point3D.Y = 0.0;
      point3D.Z = 0.0;

      isAbsolute = false;

      bool hasPopupLocation = false;

      if (this.m_pNativeKmlNode != IntPtr.Zero)
      {
        // When the node exists, the native call overwrites all three outputs, including the
        // defaults set above.
        Interop.HandleException(KmlNodeGetPopupLocation(this.m_pNativeKmlNode, out hasPopupLocation, out point3D, out isAbsolute));
      }

      return hasPopupLocation;

    }
    internal CoreEnvelope3D Extent
    {
      get
      {
        // Starts from the helper's empty 3D envelope, so a missing node yields an empty extent
        // rather than an all-zero box.
        CoreEnvelope3D envelope3d = CoreGeometryHelper.get_empty_env3d_struct();

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetExtent(this.m_pNativeKmlNode, out envelope3d));
        }

        return envelope3d;
      }
    }

    internal CoreEnvelope2D ProjectedExtent
    {
      get
      {
        // Left unassigned on purpose: it is only returned on the branch where the native call has
        // filled it.
        CoreEnvelope2D envelope;

        // Short-circuit order matters: the native function is not called when the pointer is zero.
        // Unlike the other accessors, a false native result is not routed through HandleException;
        // it just selects the fallback below.
        if (this.m_pNativeKmlNode != IntPtr.Zero && KmlNodeGetProjectedExtent(this.m_pNativeKmlNode, out envelope))
        {
          return envelope;
        }
        
        // Reached both when there is no node and when the native call reports failure, so callers
        // cannot tell these cases apart.
        return CoreGeometryHelper.get_empty_env_struct();
      }
    } 
    internal Int32 Type
    {
      get
      {
        // The type is passed back as a plain integer code; this wrapper does not map it to any
        // enumeration.
        int type = 0;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetType(this.m_pNativeKmlNode, out type));
        }

        return type;
      }
    }

    internal Int32 GraphicType
    {
      get
      {
        // Same pattern as Type: a raw integer code, zero when there is no node.
        int graphicType = 0;

        if (this.m_pNativeKmlNode != IntPtr.Zero)
        {
          Interop.HandleException(KmlNodeGetGraphicType(this.m_pNativeKmlNode, out graphicType));
        }

        return graphicType;
      }
    }

    internal static bool GetKmlIconInfo(int iconID, out int width, out int height, out int channels, out byte[] buffer)
    {
      // Outputs are cleared first so that an early false return leaves the caller with zero sizes
      // and a null buffer.
      width = 0;
      height = 0;
      channels = 0;

      buffer = null;

      // Ids at or below zero skip the native call entirely; for example, IconID read from a
      // feature with no node is 0 and gives false here.
      if (iconID <= 0)
      {
        return false;
      }

      NativeByteBuffer byteBuffer;
      // Width, height and channel count come back directly from the native call; only the pixel
      // bytes need copying out of the native buffer.
      Interop.HandleException(KmlNodeGetIconInfo(iconID, out width, out height, out channels, out byteBuffer));

      // Copies the native buffer into a managed array, so the caller's byte array no longer
      // depends on the native buffer.
      buffer = byteBuffer.GetBytes();

      // True means only that a positive id was submitted; it is returned even when the native
      // call's result was handed to HandleException.
      return true;
    }

    /// <summary>
    /// Read-only internal view of the same field that Id exposes publicly.
    /// </summary>
    internal IntPtr KmlNodeAddressIntPtr
    {
      get { return this.m_id; }
    }

    /// <summary>
    /// Exposes the owned handle without transferring ownership; the caller must not release it,
    /// because this wrapper's finalizer will.
    /// </summary>
    internal IntPtr get_kml_node_ptr()
    {
      return this.m_pNativeKmlNode;
    }
  }
}
