/*
 * Declares the static state and native entry points of the module class, and holds the lock object
 * behind a GCHandle. amr stores the object, ams reads it back and amt frees it, and all three
 * share the lockHandle pointer: ams returns null before amr runs and again after amt. LoadStringW
 * looks up numbered entries in a resource table held in one ResourceManager for the whole process.
 * The imported native functions are only declared, and no code here calls them or acts on what
 * they return.
 */
using System;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security;

// Rest of the module class: the C runtime start-up state, the native steps of the module's native
// half (named here, not held), the lock object's handle and the module's string table.
internal unsafe partial class Module1
{
    internal static bool it;
    internal static bool iv;
    internal static bool iz;
    internal static int iw;
    internal static __enative_startup_state __native_startup_state;
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static delegate*<void>* je;
    internal static delegate*<void>* jf;
    internal static uint jd;

    /// <summary>
    /// ResourceManager loads the Strings resources from this assembly on the first lookup. Each
    /// GetString uses the current UI culture and falls back to the neutral resources.
    /// </summary>
    private static readonly ResourceManager _strings = new ResourceManager("ESRI.ArcGIS.Desktop.Framework.Strings", typeof(Module1).Assembly);

    /// <summary>
    /// Every import from the framework DLL carries SuppressUnmanagedCodeSecurity, so on .NET
    /// Framework the runtime skips the security stack walk it would otherwise make on each call.
    /// </summary>
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void alp();

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void amg();

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void _app_exit_callback();

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void _exit_callback();

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void bmp();

    /// <summary>
    /// MarshalAs U1 reads the native return value as a single byte, with any nonzero value giving
    /// true. Without it the marshaller would read a four-byte Win32 BOOL.
    /// </summary>
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool alm();

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aln();

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void amd(b.LanguageSupport* p0);

    /// <summary>
    /// The argument is an unmanaged function pointer to a static method that takes no arguments and
    /// returns nothing, so no delegate object is made to pass it.
    /// </summary>
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern int _atexit_m(delegate*<void> p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void anq(ATL.av* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void anz(int p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void aob(ATL.CAtlModule* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void aqc(CCWAppConfiguration* p0);

    /// <summary>
    /// C# char is a 16-bit UTF-16 code unit, so p1 points at UTF-16 text and is passed as a raw
    /// pointer with no string marshalling.
    /// </summary>
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void aqe(CCWAppConfiguration* p0, char* p1);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void avn(bm* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void avp(bn* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void avr(bp* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void avt(br* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void avv(bt* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void avx(bv* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void avz(bx* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void awb(ca* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void awd(cc* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void awf(ce* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void awh(cg* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void awj(ci* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void awl(cl* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void awv(ATL.bg* p0, int p1);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void aww(ATL.bg* p0, int p1);

    /// <summary>
    /// This import and the ones after it, up to bed, each take a pointer to one of thirteen
    /// CCW-prefixed native types and return nothing.
    /// </summary>
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void bdr(CCWButton* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void bds(CCWTool* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void bdt(CCWView* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void bdu(CCWDockView* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void bdv(CCWExtension* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void bdw(CCWPropertyPage* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void bdx(CCWEditBox* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void bdy(CCWSpinner* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void bdz(CCWDynamicMenu* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void bea(CCWComboBox* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void beb(CCWGallery* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void bec(CCWCustomControl* p0);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern void bed(CCWComponent* p0);

    /// <summary>
    /// bgh and bgi take an IPluginHook pointer, and the imports after them, up to bgx, take an
    /// IUnknown pointer. All of them return the native int unchanged.
    /// </summary>
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern int bgh(bi* p0, esriDADF.IPluginHook* p1);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern int bgi(bj* p0, esriDADF.IPluginHook* p1);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern int bgk(cn* p0, IUnknown* p1);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern int bgl(co* p0, IUnknown* p1);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern int bgm(cp* p0, IUnknown* p1);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern int bgn(cq* p0, IUnknown* p1);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern int bgo(cr* p0, IUnknown* p1);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern int bgp(cs* p0, IUnknown* p1);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern int bgq(ct* p0, IUnknown* p1);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern int bgr(cu* p0, IUnknown* p1);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern int bgs(cv* p0, IUnknown* p1);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern int bgt(cw* p0, IUnknown* p1);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern int bgu(cx* p0, IUnknown* p1);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern int bgv(cy* p0, IUnknown* p1);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern int bgw(cz* p0, IUnknown* p1);

    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern int bgx(da* p0, IUnknown* p1);

    /// <summary>
    /// SafeArrayAccessData locks the SAFEARRAY and writes a pointer to its data into p1. Each call
    /// that succeeds needs a matching SafeArrayUnaccessData, or the array stays locked and cannot
    /// be destroyed.
    /// </summary>
    [DllImport("oleaut32.dll", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal static extern int SafeArrayAccessData(tagSAFEARRAY* p0, void** p1);

    /// <summary>
    /// This undoes one earlier SafeArrayAccessData. The pointer that call gave back must not be
    /// used afterwards.
    /// </summary>
    [DllImport("oleaut32.dll", CallingConvention=CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    internal static extern int SafeArrayUnaccessData(tagSAFEARRAY* p0);

    /// <summary>
    /// Stores the lock object behind a handle in lockHandle.
    /// </summary>
    internal static void amr(object value)
    {
        // GCHandle.Alloc makes a normal handle, so the object is not collected while the handle
        // lives, even if no managed reference to it remains. ToIntPtr turns the handle into a
        // plain number, which is kept as a void* next to native state.
        Module1.lockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
    }

    /// <summary>
    /// The lock object, or null when none is stored.
    /// </summary>
    internal static object ams()
    {
        // Without this check, FromIntPtr would receive IntPtr.Zero and throw
        // InvalidOperationException instead of returning null.
        if (Module1.lockHandle == null)
        {
            return null;
        }
        // FromIntPtr rebuilds the handle from the stored number and Target gives back the object
        // passed to amr.
        return GCHandle.FromIntPtr(new IntPtr(Module1.lockHandle)).Target;
    }

    /// <summary>
    /// Frees the lock object's handle once the last reference is gone.
    /// </summary>
    internal static void amt()
    {
        // The null check makes a second call do nothing, so calling amt twice does not free a
        // handle that is already gone.
        if (Module1.lockHandle != null)
        {
            // Freeing the handle lets the garbage collector reclaim the object once nothing else
            // refers to it.
            GCHandle.FromIntPtr(new IntPtr(Module1.lockHandle)).Free();
            // Clearing the pointer makes ams return null from now on, instead of rebuilding a
            // handle that has been freed.
            Module1.lockHandle = null;
        }
    }

    /// <summary>
    /// A string of the module's string table by its number.
    /// </summary>
    internal static string LoadStringW(int id)
    {
        // The number is formatted with the invariant culture, so -5 always becomes the key "-5"
        // whatever sign the current culture uses. GetString returns null when the table has no
        // entry for that key.
        return _strings.GetString(id.ToString(System.Globalization.CultureInfo.InvariantCulture));
    }
}
