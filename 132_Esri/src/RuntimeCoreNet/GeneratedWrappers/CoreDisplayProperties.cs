
/*
 * Wraps a native display-properties object behind a handle. Each property and public method passes
 * the wrapper to a matching export in libRuntimeCoreNet and receives the result plus an error
 * handle through out parameters. It then calls GC.KeepAlive on the wrapper and hands the error
 * handle to Interop.CheckError. Native pointers that come back are wrapped through each type's
 * PrivateCreateFromHandle, which turns a zero pointer into null. Outside code gets instances
 * through PrivateCreateFromHandle or Clone, since the constructor is protected, and
 * PrivateDestroyHandle releases the native object through the destroy export. The getters expose
 * size, position, scale and resolution limits, rotation, spatial reference and visible area, and
 * the To* methods convert between screen pixels and map coordinates and between scale and
 * resolution.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  /// <summary>
  /// CoreDisplayProperties
  /// </summary>
  internal class CoreDisplayProperties : CoreWrapperBase
  {
    /// <summary>
    /// Function corert_displayproperties_clone
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_clone")]
    private static extern System.IntPtr
      CoreRT_DisplayProperties_clone (System.IntPtr handle, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_destroy
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_destroy")]
    private static extern void
      CoreRT_DisplayProperties_destroy (System.IntPtr handle, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_getanchor
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_getAnchor")]
    private static extern void
      CoreRT_DisplayProperties_getAnchor (System.IntPtr handle, out int outScreenX, out int outScreenY, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_getheight
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_getHeight")]
    private static extern int
      CoreRT_DisplayProperties_getHeight (System.IntPtr handle, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_getmaxextent
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_getMaxExtent")]
    private static extern System.IntPtr
      CoreRT_DisplayProperties_getMaxExtent (System.IntPtr handle, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_getmaxresolution
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_getMaxResolution")]
    private static extern double
      CoreRT_DisplayProperties_getMaxResolution (System.IntPtr handle, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_getmaxscale
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_getMaxScale")]
    private static extern double
      CoreRT_DisplayProperties_getMaxScale (System.IntPtr handle, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_getminresolution
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_getMinResolution")]
    private static extern double
      CoreRT_DisplayProperties_getMinResolution (System.IntPtr handle, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_getminscale
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_getMinScale")]
    private static extern double
      CoreRT_DisplayProperties_getMinScale (System.IntPtr handle, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_getresolution
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_getResolution")]
    private static extern double
      CoreRT_DisplayProperties_getResolution (System.IntPtr handle, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_getrotationangle
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_getRotationAngle")]
    private static extern double
      CoreRT_DisplayProperties_getRotationAngle (System.IntPtr handle, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_getscale
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_getScale")]
    private static extern double
      CoreRT_DisplayProperties_getScale (System.IntPtr handle, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_getspatialreference
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_getSpatialReference")]
    private static extern System.IntPtr
      CoreRT_DisplayProperties_getSpatialReference (System.IntPtr handle, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_getvisiblearea
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_getVisibleArea")]
    private static extern System.IntPtr
      CoreRT_DisplayProperties_getVisibleArea (System.IntPtr handle, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_getwidth
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_getWidth")]
    private static extern int
      CoreRT_DisplayProperties_getWidth (System.IntPtr handle, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_getx
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_getX")]
    private static extern int
      CoreRT_DisplayProperties_getX (System.IntPtr handle, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_gety
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_getY")]
    private static extern int
      CoreRT_DisplayProperties_getY (System.IntPtr handle, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_tomap
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_toMap")]
    private static extern System.IntPtr
      CoreRT_DisplayProperties_toMap (System.IntPtr handle, int screenX, int screenY, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_tomap_envelope
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_toMapEnvelope")]
    private static extern System.IntPtr
      CoreRT_DisplayProperties_toMapEnvelope (System.IntPtr handle, int minX, int minY, int maxX, int maxY, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_toresolution
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_toResolution")]
    private static extern double
      CoreRT_DisplayProperties_toResolution (System.IntPtr handle, double scale, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_toscale
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_toScale")]
    private static extern double
      CoreRT_DisplayProperties_toScale (System.IntPtr handle, double resolution, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_toscreen
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_toScreen")]
    private static extern void
      CoreRT_DisplayProperties_toScreen (System.IntPtr handle, System.IntPtr mapPoint, out int outScreenX, out int outScreenY, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_displayproperties_toscreen_rectangle
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_DisplayProperties_toScreenRectangle")]
    private static extern void
      CoreRT_DisplayProperties_toScreenRectangle (System.IntPtr handle, System.IntPtr mapEnvelope, out int outMinX, out int outMinY, out int outMaxX, out int outMaxY, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Constructor that creates the CoreDisplayProperties from the handle generated in C++.
    /// </summary>
    protected CoreDisplayProperties (System.IntPtr handle) : 
      base (handle)
    {
    }
    
    /// <summary>
    /// Method that handles destroying the handle.
    /// </summary>
    protected override void PrivateDestroyHandle (out System.IntPtr errorInfoHandle)
    {  
        // Override of the base hook for releasing the native object: the destroy export receives
        // this wrapper as its handle and reports failure through errorInfoHandle, which this
        // method leaves for its caller to check.
        CoreRT_DisplayProperties_destroy(this, out errorInfoHandle);
    }
    
    /// <summary>
    /// Method that handles releasing any callbacks.
    /// </summary>
    protected override void DisposeCallbacks ()
    {
    }
    
    /// <summary>
    /// Creates the CoreDisplayProperties from an IntPtr that is returned from C++.
    /// </summary>
    internal static CoreDisplayProperties PrivateCreateFromHandle (System.IntPtr handle)
    {
      // Starts as null so a zero pointer produces no wrapper at all.
      CoreDisplayProperties returnValue = null;
      // Only a non-zero pointer gets wrapped, so getters such as MaxExtent can hand back null when
      // the native side returns no object.
      if (handle != System.IntPtr.Zero) {
        returnValue = new CoreDisplayProperties (handle);
      }
      return returnValue;
    }
    
    
    /// <summary>
    /// Represents the height of the map in pixels, with respect to the screen.
    /// </summary>
    public int Height 
    {
      get {
        System.IntPtr errorInfoHandle;
        // Passing this where the export expects an IntPtr relies on an implicit conversion of the
        // wrapper to IntPtr; every accessor below does the same.
        int returnValue = CoreRT_DisplayProperties_getHeight (this, out errorInfoHandle);
// KeepAlive holds the wrapper reachable until the native call has returned, so it cannot be
// collected and its handle released while native code is still using it.
System.GC.KeepAlive (this);
        // The error handle is inspected only after the value has been captured; if CheckError
        // throws, the value read above is discarded.
        Interop.CheckError (errorInfoHandle);
      
        return returnValue;
      }
    }
    
    /// <summary>
    /// The maximum envelope displayed on the map. May be null.
    /// </summary>
    public CoreEnvelope MaxExtent 
    {
      get {
        System.IntPtr errorInfoHandle;
        // CoreEnvelope.PrivateCreateFromHandle maps a zero pointer to null, which is how a null
        // maximum extent reaches the caller.
        CoreEnvelope returnValue = CoreEnvelope.PrivateCreateFromHandle(CoreRT_DisplayProperties_getMaxExtent (this, out errorInfoHandle));
System.GC.KeepAlive (this);
        Interop.CheckError (errorInfoHandle);
      
        return returnValue;
      } 
    }
    
    /// <summary>
    /// Represents the maximum resolution.
    /// </summary>
    public double MaxResolution 
    {
      get {
        System.IntPtr errorInfoHandle;
        // Read straight from the native object; this wrapper does no comparison against
        // MinResolution or any other range check.
        double returnValue = CoreRT_DisplayProperties_getMaxResolution (this, out errorInfoHandle);
System.GC.KeepAlive (this);
        Interop.CheckError (errorInfoHandle);
      
        return returnValue;
      } 
    }
    
    /// <summary>
    /// Represents the maximum map scale.
    /// </summary>
    public double MaxScale 
    {
      get {
        System.IntPtr errorInfoHandle;
        // Like MaxResolution, the value passes through unchanged, with the same KeepAlive and
        // error-check sequence.
        double returnValue = CoreRT_DisplayProperties_getMaxScale (this, out errorInfoHandle);
System.GC.KeepAlive (this);
        Interop.CheckError (errorInfoHandle);
      
        return returnValue;
      } 
    }
    
    /// <summary>
    /// Represents the minimum resolution.
    /// </summary>
    public double MinResolution 
    {
      get {
        System.IntPtr errorInfoHandle;
        double returnValue = CoreRT_DisplayProperties_getMinResolution (this, out errorInfoHandle);
System.GC.KeepAlive (this);
        Interop.CheckError (errorInfoHandle);
      
        return returnValue;
      } 
    }
    
    /// <summary>
    /// Represents the minimum map scale.
    /// </summary>
    public double MinScale 
    {
      get {
        System.IntPtr errorInfoHandle;
        double returnValue = CoreRT_DisplayProperties_getMinScale (this, out errorInfoHandle);
System.GC.KeepAlive (this);
        Interop.CheckError (errorInfoHandle);
      
        return returnValue;
      } 
    }
    
    /// <summary>
    /// Represents the resolution.
    /// </summary>
    public double Resolution 
    {
      get {
        System.IntPtr errorInfoHandle;
        // This is the value that ToScale can turn into a scale for the same display.
        double returnValue = CoreRT_DisplayProperties_getResolution (this, out errorInfoHandle);
System.GC.KeepAlive (this);
        Interop.CheckError (errorInfoHandle);
      
        return returnValue;
      } 
    }
    
    /// <summary>
    /// Represents the rotation angle in degrees.
    /// </summary>
    public double RotationAngle 
    {
      get {
        System.IntPtr errorInfoHandle;
        // Degrees are returned as the native side reports them; the wrapper applies no
        // normalisation to a range such as 0 to 360.
        double returnValue = CoreRT_DisplayProperties_getRotationAngle (this, out errorInfoHandle);
System.GC.KeepAlive (this);
        Interop.CheckError (errorInfoHandle);
      
        return returnValue;
      } 
    }
    
    /// <summary>
    /// Represents the scale.
    /// </summary>
    public double Scale 
    {
      get {
        System.IntPtr errorInfoHandle;
        // ToResolution can turn a scale like this into a resolution for the same display.
        double returnValue = CoreRT_DisplayProperties_getScale (this, out errorInfoHandle);
System.GC.KeepAlive (this);
        Interop.CheckError (errorInfoHandle);
      
        return returnValue;
      } 
    }
    
    /// <summary>
    /// Wraps the native spatial reference of this display; a zero pointer becomes null through
    /// CoreSpatialReference.PrivateCreateFromHandle.
    /// </summary>
    public CoreSpatialReference SpatialReference 
    {
      get {
        System.IntPtr errorInfoHandle;
        CoreSpatialReference returnValue = CoreSpatialReference.PrivateCreateFromHandle(CoreRT_DisplayProperties_getSpatialReference (this, out errorInfoHandle));
System.GC.KeepAlive (this);
        Interop.CheckError (errorInfoHandle);
      
        return returnValue;
      } 
    }
    
    /// <summary>
    /// Returns the visible area as a general CoreGeometry rather than an envelope, or null when the
    /// native pointer is zero.
    /// </summary>
    public CoreGeometry VisibleArea 
    {
      get {
        System.IntPtr errorInfoHandle;
        CoreGeometry returnValue = CoreGeometry.PrivateCreateFromHandle(CoreRT_DisplayProperties_getVisibleArea (this, out errorInfoHandle));
System.GC.KeepAlive (this);
        Interop.CheckError (errorInfoHandle);
      
        return returnValue;
      } 
    }
    
    /// <summary>
    /// Represents the width of the map in pixels, with respect to the screen.
    /// </summary>
    public int Width 
    {
      get {
        System.IntPtr errorInfoHandle;
        // Width and Height are both plain ints read from separate exports, so reading them back to
        // back makes two native calls.
        int returnValue = CoreRT_DisplayProperties_getWidth (this, out errorInfoHandle);
System.GC.KeepAlive (this);
        Interop.CheckError (errorInfoHandle);
      
        return returnValue;
      }
    }
    
    /// <summary>
    /// Read-only int from the getX export, checked for errors in the same order as Width.
    /// </summary>
    public int X 
    {
      get {
        System.IntPtr errorInfoHandle;
        int returnValue = CoreRT_DisplayProperties_getX (this, out errorInfoHandle);
System.GC.KeepAlive (this);
        Interop.CheckError (errorInfoHandle);
      
        return returnValue;
      }
    }
    
    /// <summary>
    /// Counterpart to X, read from the getY export with the same KeepAlive and error-check
    /// sequence.
    /// </summary>
    public int Y 
    {
      get {
        System.IntPtr errorInfoHandle;
        int returnValue = CoreRT_DisplayProperties_getY (this, out errorInfoHandle);
System.GC.KeepAlive (this);
        Interop.CheckError (errorInfoHandle);
      
        return returnValue;
      }
    }
    
    /// <summary>
    /// Asks the native side for a copy and wraps the returned handle in a new
    /// CoreDisplayProperties; a zero handle gives null instead of a wrapper.
    /// </summary>
    public CoreDisplayProperties Clone()
    {
      System.IntPtr errorInfoHandle;
      CoreDisplayProperties returnValue = PrivateCreateFromHandle (CoreRT_DisplayProperties_clone (this, out errorInfoHandle));
System.GC.KeepAlive (this);
      Interop.CheckError (errorInfoHandle);
      
      return returnValue;
    }

    /// <summary>
    /// Both coordinates come back through out parameters filled by the native call, so the caller's
    /// variables are written before the error check runs.
    /// </summary>
    public void GetAnchor(out int outScreenX, out int outScreenY)
    {
      System.IntPtr errorInfoHandle;
      CoreRT_DisplayProperties_getAnchor (this, out outScreenX, out outScreenY, out errorInfoHandle);
System.GC.KeepAlive (this);
      Interop.CheckError (errorInfoHandle);
      
    }

    /// <summary>
    /// Converts one screen pixel to a map point; for example, ToMap(0, 0) asks for the map location
    /// under pixel (0, 0), and the result is null if the native side returns no point.
    /// </summary>
    public CorePoint ToMap(int screenX, int screenY)
    {
      System.IntPtr errorInfoHandle;
      CorePoint returnValue = CorePoint.PrivateCreateFromHandle(CoreRT_DisplayProperties_toMap (this, screenX, screenY, out errorInfoHandle));
System.GC.KeepAlive (this);
      Interop.CheckError (errorInfoHandle);
      
      return returnValue;
    }

    /// <summary>
    /// Overload for a pixel rectangle, sent to the separate toMapEnvelope export with the four
    /// corners forwarded in the order minX, minY, maxX, maxY and not reordered.
    /// </summary>
    public CoreEnvelope ToMap(int minX, int minY, int maxX, int maxY)
    {
      System.IntPtr errorInfoHandle;
      CoreEnvelope returnValue = CoreEnvelope.PrivateCreateFromHandle(CoreRT_DisplayProperties_toMapEnvelope (this, minX, minY, maxX, maxY, out errorInfoHandle));
System.GC.KeepAlive (this);
      Interop.CheckError (errorInfoHandle);
      
      return returnValue;
    }

    /// <summary>
    /// Converts a scale to a resolution using the native object's current state; ToScale goes the
    /// other way.
    /// </summary>
    public double ToResolution(double scale)
    {
      System.IntPtr errorInfoHandle;
      double returnValue = CoreRT_DisplayProperties_toResolution (this, scale, out errorInfoHandle);
System.GC.KeepAlive (this);
      Interop.CheckError (errorInfoHandle);
      
      return returnValue;
    }

    /// <summary>
    /// Accepts any double and forwards it unchecked, so any validation of the resolution is left to
    /// the native side.
    /// </summary>
    public double ToScale(double resolution)
    {
      System.IntPtr errorInfoHandle;
      double returnValue = CoreRT_DisplayProperties_toScale (this, resolution, out errorInfoHandle);
System.GC.KeepAlive (this);
      Interop.CheckError (errorInfoHandle);
      
      return returnValue;
    }

    /// <summary>
    /// Map-to-screen conversion for one point; the pixel coordinates come back through the two out
    /// parameters.
    /// </summary>
    public void ToScreen(CorePoint mapPoint, out int outScreenX, out int outScreenY)
    {
      System.IntPtr errorInfoHandle;
      CoreRT_DisplayProperties_toScreen (this, mapPoint, out outScreenX, out outScreenY, out errorInfoHandle);
System.GC.KeepAlive (this);
// mapPoint is also converted to an IntPtr for the call, so it too must stay reachable until the
// native side has finished with it.
System.GC.KeepAlive (mapPoint);
      Interop.CheckError (errorInfoHandle);
      
    }

    /// <summary>
    /// Rectangle overload: the envelope's corners come back as four pixel values through out
    /// parameters, filled by the toScreenRectangle export.
    /// </summary>
    public void ToScreen(CoreEnvelope mapEnvelope, out int outMinX, out int outMinY, out int outMaxX, out int outMaxY)
    {
      System.IntPtr errorInfoHandle;
      CoreRT_DisplayProperties_toScreenRectangle (this, mapEnvelope, out outMinX, out outMinY, out outMaxX, out outMaxY, out errorInfoHandle);
System.GC.KeepAlive (this);
// Keeps the envelope argument alive across the native call for the same reason as mapPoint in the
// single-point overload.
System.GC.KeepAlive (mapEnvelope);
      Interop.CheckError (errorInfoHandle);
      
    }
  }
}
