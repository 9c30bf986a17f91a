/*
 * Declares the native entry points for per-layer operations and two kinds of wrappers around them.
 * Each native call returns a one-byte success flag. Each Throw_ wrapper passes that flag and the
 * native entry-point name to Interop.HandleException, so a failure can surface as an exception.
 * Each _WithLock wrapper takes the layer's lock before it passes the NativeLayerPointer where an
 * IntPtr is expected. That order matters because the implicit conversion reads Ptr, which throws
 * unless the calling thread holds the lock.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Runtime;

namespace ESRI.ArcGIS.Client
{
  internal static class NativeLayerMethods
  {
    #region Native methods
    /// <summary>
    /// Every DllImport below resolves its entry point by name from this one library.
    /// </summary>
    private const string Dll = "RuntimeCoreNET.dll";

    /// <summary>
    /// The I1 return marshalling reads the native result as a one-byte bool; without it the
    /// marshaller would read a four-byte Win32 BOOL.
    /// </summary>
    [DllImport(Dll, EntryPoint = "LayerSetMaximumScale")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool SetMaximumScale(IntPtr hLayer, double maxScale);

    [DllImport(Dll, EntryPoint = "LayerSetMinimumScale")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool SetMinimumScale(IntPtr hLayer, double minScale);

    /// <summary>
    /// Writes the layer's visibility into the out parameter, marshalled as one byte; the return
    /// value only reports whether the call succeeded, not the visibility.
    /// </summary>
    [DllImport(Dll, EntryPoint = "LayerVisible")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool Visible(IntPtr hLayer, [MarshalAs(UnmanagedType.U1)] out bool visible);

    [DllImport(Dll, EntryPoint = "LayerSetVisible")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool SetVisible(IntPtr hLayer, [In, MarshalAs(UnmanagedType.U1)] bool visible);

    [DllImport(Dll, EntryPoint = "LayerSetOpacity")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool SetOpacity(IntPtr hLayer, float opacity);

    /// <summary>
    /// The name is marshalled one way only, as a null-terminated UTF-16 string.
    /// </summary>
    [DllImport(Dll, EntryPoint = "LayerSetName")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool SetName(IntPtr hLayer, [MarshalAs(UnmanagedType.LPWStr), In] string name);

    [DllImport(Dll, EntryPoint = "LayerSetContrast")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool SetContrast(IntPtr hLayer, float contrast);

    [DllImport(Dll, EntryPoint = "LayerSetBrightness")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool SetBrightness(IntPtr hLayer, float brightness);

    [DllImport(Dll, EntryPoint = "LayerSetGamma")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool SetGamma(IntPtr hLayer, float gamma);

    /// <summary>
    /// Release has no _WithLock variant, so a caller holding a NativeLayerPointer must take its
    /// lock before converting it to the handle passed here.
    /// </summary>
    [DllImport(Dll, EntryPoint = "LayerRelease")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool Release(IntPtr hLayer);
    #endregion

    #region Native methods wrappers
    // use these methods to make sure a call did throw in case of an error.

    public static void Throw_SetMaximumScale(IntPtr hLayer, double maxScale)
    {
      // The native function's name is handed over together with its result, so the handler knows
      // which call reported the failure.
      Interop.HandleException("LayerSetMaximumScale", SetMaximumScale(hLayer, maxScale));
    }

    public static void SetMaximumScale_WithLock(NativeLayerPointer ptr, double maxScale)
    {
      // The using block must enclose the call, because the conversion of ptr to IntPtr in the
      // argument reads Ptr, and Ptr throws InvalidOperationException on any thread not holding
      // this lock. The lock is released whether the Throw_ call returns or throws.
      using (ptr.Lock)
      {
        Throw_SetMaximumScale(ptr, maxScale);
      }
    }


    public static void Throw_SetMinimumScale(IntPtr hLayer, double minScale)
    {
      Interop.HandleException("LayerSetMinimumScale", SetMinimumScale(hLayer, minScale));
    }

    public static void SetMinimumScale_WithLock(NativeLayerPointer ptr, double minScale)
    {
      using (ptr.Lock)
      {
        Throw_SetMinimumScale(ptr, minScale);
      }
    }


    public static void Throw_Visible(IntPtr hLayer, [MarshalAs(UnmanagedType.U1)] out bool visible)
    {
      Interop.HandleException("LayerVisible", Visible(hLayer, out visible));
    }

    public static void Visible_WithLock(NativeLayerPointer ptr, [MarshalAs(UnmanagedType.U1)] out bool visible)
    {
      using (ptr.Lock)
      {
        Throw_Visible(ptr, out visible);
      }
    }


    public static void Throw_SetVisible(IntPtr hLayer, [In, MarshalAs(UnmanagedType.U1)] bool visible)
    {
      Interop.HandleException("LayerSetVisible", SetVisible(hLayer, visible));
    }

    public static void SetVisible_WithLock(NativeLayerPointer ptr, [In, MarshalAs(UnmanagedType.U1)] bool visible)
    {
      using (ptr.Lock)
      {
        Throw_SetVisible(ptr, visible);
      }
    }


    public static void Throw_SetOpacity(IntPtr hLayer, float opacity)
    {
      Interop.HandleException("LayerSetOpacity", SetOpacity(hLayer, opacity));
    }

    public static void SetOpacity_WithLock(NativeLayerPointer ptr, float opacity)
    {
      using (ptr.Lock)
      {
        Throw_SetOpacity(ptr, opacity);
      }
    }


    public static void Throw_SetName(IntPtr hLayer, [MarshalAs(UnmanagedType.LPWStr), In] string name)
    {
      Interop.HandleException("LayerSetName", SetName(hLayer, name));
    }

    public static void SetName_WithLock(NativeLayerPointer ptr, [MarshalAs(UnmanagedType.LPWStr), In] string name)
    {
      using (ptr.Lock)
      {
        Throw_SetName(ptr, name);
      }
    }


    public static void Throw_SetContrast(IntPtr hLayer, float contrast)
    {
      Interop.HandleException("LayerSetContrast", SetContrast(hLayer, contrast));
    }

    public static void SetContrast_WithLock(NativeLayerPointer ptr, float contrast)
    {
      using (ptr.Lock)
      {
        Throw_SetContrast(ptr, contrast);
      }
    }


    public static void Throw_SetBrightness(IntPtr hLayer, float brightness)
    {
      Interop.HandleException("LayerSetBrightness", SetBrightness(hLayer, brightness));
    }

    public static void SetBrightness_WithLock(NativeLayerPointer ptr, float brightness)
    {
      using (ptr.Lock)
      {
        Throw_SetBrightness(ptr, brightness);
      }
    }


    public static void Throw_SetGamma(IntPtr hLayer, float gamma)
    {
      Interop.HandleException("LayerSetGamma", SetGamma(hLayer, gamma));
    }

    public static void SetGamma_WithLock(NativeLayerPointer ptr, float gamma)
    {
      using (ptr.Lock)
      {
        Throw_SetGamma(ptr, gamma);
      }
    }


    public static void Throw_Release(IntPtr hLayer)
    {
      Interop.HandleException("LayerRelease", Release(hLayer));
    }
    #endregion
  }
}
