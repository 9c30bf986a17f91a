/*
 * Exposes a native COM command handler to .NET so that string commands can be checked and run
 * through IDDECommandHandler; each call crosses into the native object.
 */
namespace ESRI.ArcGIS.ArcMapUI {
    using System.Runtime.InteropServices;
    
    
    [Guid("A13A8F40-912B-4161-99D4-1AE05A7B1394")]
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FCanCreate)))]
    [ClassInterface(ClassInterfaceType.None)]
    public class GNetCommandHandlerClass : GNetCommandHandler, ESRI.ArcGIS.Framework.IDDECommandHandler {
        
        /// <summary>
        /// Command is marshalled as a BSTR, and the native answer comes back as a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanExecute([In()] [MarshalAs(UnmanagedType.BStr)] string Command);
        
        /// <summary>
        /// Takes the same BSTR-marshalled command string as CanExecute and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Execute([In()] [MarshalAs(UnmanagedType.BStr)] string Command);
    }
}
