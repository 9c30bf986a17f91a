/*
 * Wraps a creatable COM class so managed code can construct it and call it through
 * IMoveEnvelopeFeedback. Every member is an extern runtime call, so no logic runs in C# and each
 * call is marshalled to the COM object. Start is the only member that receives an envelope. Stop
 * is the only one that returns one. MoveTo and Refresh take a point and a device-context handle in
 * between.
 */
namespace ESRI.ArcObjects.Core
{
    using System;

    /// <summary>
    /// ComImport with this Guid makes constructing the class create the COM object registered under
    /// that CLSID. ClassInterfaceType.None means no class interface is generated, so callers work
    /// through IMoveEnvelopeFeedback.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("9BF56F83-4F36-11D1-B6CD-080009B996CC")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class MoveEnvelopeFeedbackClass : MoveEnvelopeFeedback, IMoveEnvelopeFeedback
    {
        
        /// <summary>
        /// The handle arrives as a 32-bit int tagged OLE_HANDLE and is handed to the COM method as
        /// is.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        
        /// <summary>
        /// The point is passed as an interface pointer with In direction, so nothing is marshalled
        /// back into it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Point);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Start([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope Envelope, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Point);
        
        /// <summary>
        /// The returned envelope comes back as an interface pointer wrapped by the runtime for
        /// managed use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IEnvelope Stop();
    }
}
