namespace ESRI.ArcGIS.AddIns
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.IO;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  using System.Runtime.Versioning;
  using System.Xml.Linq;

  /// <summary>
  /// Extension methods that read add-in settings from XML attributes, and images and cursors from
  /// an add-in archive through a native module.
  /// </summary>
  internal static class ArchiveUtilties
  {
    /// <summary>
    /// Name of the module.
    /// </summary>
    const string MODNAME = "DADFLib.dll";

    /// <summary>
    /// Deserializes the attribute value.
    /// </summary>
    /// <param name="e">The e.</param>
    /// <param name="attribute">The attribute.</param>
    /// <returns></returns>
    internal static string ReadAttribute(this XElement e, string attribute)
    {
      // A missing attribute and an empty one both return an empty string.
      var value = e.Attribute(attribute);
      if (value != null)
      {
        return value.Value;
      }
      return string.Empty;
    }

    /// <summary>
    /// Deserializes the attribute value of true or false.
    /// </summary>
    /// <param name="e">The element.</param>
    /// <param name="attribute">The attribute.</param>
    /// <param name="defaultValue">The default value.</param>
    /// <returns></returns>
    internal static bool ReadBoolean(this XElement e, string attribute, bool defaultValue)
    {
      var defaultBool = defaultValue;
      // Missing or unparsable text, such as "yes" or "1", returns defaultValue. Only "true" or
      // "false" in any case, with surrounding whitespace allowed, is accepted.
      if (!Boolean.TryParse(e.ReadAttribute(attribute), out defaultBool))
      {
        return defaultValue;
      }
      return defaultBool;
    }

    /// <summary>
    /// Deserializes the attribute value to an integer
    /// </summary>
    /// <param name="e">The element.</param>
    /// <param name="attribute">The attribute.</param>
    /// <param name="defaultValue">The default value.</param>
    /// <returns></returns>
    internal static int ReadInteger(this XElement e, string attribute, int defaultValue)
    {
      var defaultInteger = defaultValue;
      // Text outside the int range, such as "3000000000", or with a decimal part returns
      // defaultValue.
      if (!Int32.TryParse(e.ReadAttribute(attribute), out defaultInteger))
      {
        return defaultValue;
      }
      return defaultInteger;
    }

    /// <summary>
    /// Deserializes the image by file name from the archive.
    /// </summary>
    /// <param name="e">The element.</param>
    /// <param name="archivePath">The archive path.</param>
    /// <param name="attribute">The attribute.</param>
    /// <returns></returns>
    internal static IntPtr ReadImage(this XElement e, string archivePath, string attribute)
    {
      var attributeValue = e.ReadAttribute(attribute);
      if (string.IsNullOrEmpty(attributeValue))
      {
        return IntPtr.Zero;
      }
      // Any failure while reading or converting returns IntPtr.Zero. A non-zero result is a GDI
      // bitmap handle that must be released with DeleteObject.
      try
      {
        var resourceStream = NativeUtilities.GetResourceStream( archivePath, attributeValue);
        if (resourceStream != null)
        {
          Bitmap b = Image.FromStream(resourceStream) as Bitmap;
          resourceStream.Close();
          return NativeUtilities.GetHBitmap(b);
        }
      }
      catch { }
      return IntPtr.Zero;

    }

    /// <summary>
    /// Deserializes the cursor by file name from the archive.
    /// </summary>
    /// <param name="e"></param>
    /// <param name="archivePath"></param>
    /// <param name="attribute"></param>
    /// <returns></returns>
    internal static IntPtr ReadCursor(this XElement e, string archivePath, string attribute)
    {
      var attributeValue = e.ReadAttribute(attribute);
      if (string.IsNullOrEmpty(attributeValue))
      {
        return IntPtr.Zero;
      }
      string tempFileName = string.Empty;
      try
      {
        var resourceStream = NativeUtilities.GetResourceStream( archivePath, attributeValue);
        // LoadCursorFromFile reads only from a path, so the archive bytes are written to a
        // temporary file first.
        tempFileName = Path.GetTempFileName();
        if (resourceStream != null)
        {
          using (var fileStream = File.Create(tempFileName))
          {
            resourceStream.WriteTo(fileStream);

          }
          resourceStream.Close();
        }
        return NativeUtilities.LoadCursorFromFile(tempFileName);
      }
      catch { }
      finally
      {
        // The temporary file is removed on every path, including after an exception.
        if (!string.IsNullOrEmpty(tempFileName) && File.Exists(tempFileName))
          File.Delete(tempFileName);
      }
      return IntPtr.Zero;
    }

    /// <summary>
    /// Native Api methods used to help with deserializing certain data types
    /// </summary>
    internal static class NativeUtilities
    {
      #region BITMPAPINFO
      /// <summary>
      /// BI_RGB means uncompressed pixels. DIB_RGB_COLORS means colours are literal RGB values.
      /// </summary>
      public const int BI_RGB = 0;
      public const uint DIB_RGB_COLORS = 0;
      /// <summary>
      /// Field order and sizes must match the Win32 header exactly (40 bytes), because it is passed
      /// by reference to CreateDIBSection.
      /// </summary>
      [StructLayout(LayoutKind.Sequential)]
      public struct BITMAPINFOHEADER
      {
        public uint biSize; //DWORD
        public int biWidth; //LONG 
        public int biHeight; //LONG 
        public ushort biPlanes; //WORD 
        public ushort biBitCount; //WORD 
        public uint biCompression; //DWORD 
        public uint biSizeImage; //DWORD 
        public int biXPelsPerMeter; //LONG 
        public int biYPelsPerMeter; //LONG 
        public uint biClrUsed; //DWORD 
        public uint biClrImportant; //DWORD 
        public void Init()
        {
          // GDI identifies the header version by biSize, so Init must run before the struct is
          // passed.
          biSize = (uint)Marshal.SizeOf(this);
        }
      }
      #endregion

      #region Native Calls
      [DllImport("kernel32.dll", SetLastError = true)]
      [ResourceExposure(ResourceScope.None)]
      public static extern IntPtr LoadLibrary(string dllToLoad);

      [DllImport("kernel32.dll", SetLastError = true)]
      [ResourceExposure(ResourceScope.None)]
      public static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);

      [DllImport("kernel32.dll", SetLastError = true)]
      [ResourceExposure(ResourceScope.None)]
      public static extern bool FreeLibrary(IntPtr hModule);

      [DllImport("kernel32.dll", SetLastError = true)]
      [ResourceExposure(ResourceScope.None)]
      public static extern IntPtr GetModuleHandle(string lpModuleName);

      [DllImport("user32.dll", SetLastError = true)]
      [ResourceExposure(ResourceScope.None)]
      public static extern IntPtr LoadCursorFromFile(string lpFileName);

      [DllImport("gdi32.dll", SetLastError = true)]
      [ResourceExposure(ResourceScope.None)]
      public static extern IntPtr CreateDIBSection(IntPtr hdc, [In] ref BITMAPINFOHEADER pbmi, uint pila, out IntPtr ppvBits, IntPtr hSection, uint dwOffset);

      [DllImport("GDI32.dll", SetLastError = true)]
      [ResourceExposure(ResourceScope.None)]
      public static extern IntPtr CreateCompatibleDC(IntPtr hdc);

      [DllImport("gdi32.dll", SetLastError = true)]
      [ResourceExposure(ResourceScope.None)]
      public static extern bool DeleteDC(IntPtr hdc);

      [DllImport("msvcrt.dll", SetLastError = false)]
      [ResourceExposure(ResourceScope.None)]
      public static extern IntPtr memcpy(IntPtr dest, IntPtr src, int count);

      /// <summary>
      /// Native export signature: stdcall with Unicode strings. It returns true and a stream when
      /// the file exists in the archive.
      /// </summary>
      [UnmanagedFunctionPointerAttribute(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
      delegate bool ArchiveReadSingleFileProc(string zip, String fileName, out System.Runtime.InteropServices.ComTypes.IStream pStm);
      #endregion

      /// <summary>
      /// Uses the native API to call into the DLL and read the file from the archive as a stream
      /// </summary>
      /// <param name="zip">The zip.</param>
      /// <param name="fileName">Name of the file.</param>
      /// <returns>Image as a Memory Stream</returns>
      internal static MemoryStream GetResourceStream(string zip, string fileName)
      {
        // An already loaded module is used without taking a reference. Only a module loaded here
        // (noDll) is freed afterwards, so other users keep it loaded.
        IntPtr pDll = NativeUtilities.GetModuleHandle(MODNAME);
        var noDll = (pDll == IntPtr.Zero);
        if (noDll)
        {
          pDll = NativeUtilities.LoadLibrary(MODNAME);
        }
        if (pDll == IntPtr.Zero)
        {
          return null;
        }
        try
        {
          IntPtr pProcAddress = NativeUtilities.GetProcAddress(pDll, "ArchiveReadSingleFile");
          var i = (ArchiveReadSingleFileProc)Marshal.GetDelegateForFunctionPointer(pProcAddress, typeof(ArchiveReadSingleFileProc));
          IStream stream = null;
          var success = i(zip, fileName, out stream);
          if (success)
          {
            System.Runtime.InteropServices.ComTypes.STATSTG stats;
            // Flag 1 (STATFLAG_NONAME) skips allocating the name; only cbSize is needed.
            stream.Stat(out stats, 1);
            // The whole stream is read in one call into a buffer of cbSize bytes. A zero pcbRead
            // pointer means the count is not reported.
            byte[] arr = new byte[stats.cbSize];
            stream.Read(arr, arr.Length, IntPtr.Zero);
            // The bytes are copied into managed memory, so the stream stays valid after the module
            // is freed.
            return new MemoryStream(arr);
          }
        }
        finally
        {
          if (noDll)
          {
            NativeUtilities.FreeLibrary(pDll);
          }
        }
        return null;
      }

      /// <summary>
      /// Gets the H bitmap.
      /// </summary>
      /// <param name="bitmap">The bitmap.</param>
      /// <returns>Handle of the device-independent bitmap</returns>
      public static IntPtr GetHBitmap(Bitmap bitmap)
      {
        //Lock the source pixels as 32bpp.
        var srcData = bitmap.LockBits(new Rectangle(new Point(0), bitmap.Size), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

        // The memory DC serves only CreateDIBSection. The bitmap is never selected into it, so
        // deleting the DC leaves the bitmap intact.
        var hdcMem = CreateCompatibleDC(new IntPtr(0));

        BITMAPINFOHEADER bi = new BITMAPINFOHEADER();
        bi.Init();

        bi.biWidth = bitmap.Width;
        // A negative height makes a top-down DIB whose row 0 is the top row, the same order as the
        // locked pixels.
        bi.biHeight = -bitmap.Height;
        bi.biPlanes = 1;
        // One uint per pixel, 4 bytes, so a 16x16 image copies 1024 bytes.
        bi.biBitCount = 32;
        bi.biCompression = BI_RGB;
        bi.biSizeImage = 0;
        bi.biXPelsPerMeter = 0;
        bi.biYPelsPerMeter = 0;
        bi.biClrUsed = 0;
        bi.biClrImportant = 0;

        IntPtr dstData;
        var pixelPtr = srcData.Scan0;
        unsafe
        {
          uint* value = (uint*)(void*)pixelPtr;
          // For images without alpha, pixels equal to the top-left pixel under mask 0x00ffffff
          // become zero.
          var firstPixel = (*value) & 0x00ffffffu;
          var hbmMem = CreateDIBSection(hdcMem, ref bi, DIB_RGB_COLORS, out dstData, new IntPtr(0), 0);
          // If the source format carries alpha, the pixels are copied unchanged.
          if ((bitmap.PixelFormat & System.Drawing.Imaging.PixelFormat.Alpha) == System.Drawing.Imaging.PixelFormat.Alpha)
          {
            // copy data as 32bpp includes the alpha values if the file format supported it
            memcpy((IntPtr)dstData, (IntPtr)pixelPtr, (bitmap.Width * bitmap.Height) * 4);
          }
          else
          {
            // Create a bitmap mask.
            for (long idx = 0; idx < ((long)bitmap.Width) * ((long)bitmap.Height); idx++)
            {
              uint tmp = value[idx];
              if ((tmp & 0x00ffffffu) == firstPixel)
              {
                tmp = 0u;
              }
              *((uint*)dstData.ToPointer() + idx) = tmp;
            }
          }
          // Unlocked only after copying, because value points into the locked pixel memory.
          bitmap.UnlockBits(srcData);

          DeleteDC(hdcMem);
          return hbmMem;
        }
      }

    }
  }
}
