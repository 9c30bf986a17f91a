/*
 * Wraps a COM font-mapping object. SetMapping is reached through the class itself, while the two
 * read-only name properties and the write-only indexer are explicit IFontMap2 members, so callers
 * must cast to IFontMap2 to use them. Construction creates the native object by CLSID, and every
 * member forwards to it.
 */
namespace ESRI.ArcObjects.Core {
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("0710508F-2D9E-11D3-9FC6-00C04F6BC8DD")]
    public class FontMapClass : ESRI.ArcObjects.Core.FontMap, ESRI.ArcObjects.Core.IFontMap, ESRI.ArcObjects.Core.IFontMap2 {
        
        /// <summary>
        /// Both font names travel as BSTR strings, marshaled in only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMapping([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TrueTypeFont, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MappedFont);

        /// <summary>
        /// Explicit, get-only member: it is reachable only through an IFontMap2 reference, and the
        /// returned BSTR is converted to a managed string.
        /// </summary>
        extern string ESRI.ArcObjects.Core.IFontMap2.TrueTypeFont {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        extern string ESRI.ArcObjects.Core.IFontMap2.MappedFont {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Indexer with only a setter, keyed by a TrueType font name; in C# it is written as
        /// map[name] = value after a cast to IFontMap2, and it cannot be read back through the
        /// indexer.
        /// </summary>
        extern string ESRI.ArcObjects.Core.IFontMap2.this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TrueTypeFont] {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
}
