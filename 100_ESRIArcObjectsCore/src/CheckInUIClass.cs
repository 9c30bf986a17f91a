/*
 * Exposes a COM-creatable object, identified by the class GUID below, through managed declarations
 * with no managed bodies. Each extern member marked InternalCall is dispatched by the runtime to
 * the native object. Show takes a bool and a parent window handle as an int. The explicitly
 * implemented getters read back check-in settings as workspace names, strings and enumeration
 * values.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("AB00273B-FCE6-476A-B604-15D25F1AF73E")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CheckInUIClass : CheckInUI, IDisconnectedEditingUI, ICheckInUIProperties, ICheckInUIPropertiesEdit {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] bool Show, [In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parantHWnd);
        
        /// <summary>
        /// Explicit implementation: these read-only getters are visible only after casting to
        /// ICheckInUIPropertiesEdit, not on a CheckInUIClass reference.
        /// </summary>
        extern IWorkspaceName ICheckInUIPropertiesEdit.CIChildWorkspaceName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern string ICheckInUIPropertiesEdit.CIChildDeltaFile {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [ComAliasName("ESRI.ArcObjects.Core.esriCheckInSourceType")]
        extern esriCheckInSourceType ICheckInUIPropertiesEdit.CIChildSourceType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriCheckInSourceType")]
            get;
        }
        
        extern IWorkspaceName ICheckInUIPropertiesEdit.CIParentWorkspaceName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [ComAliasName("ESRI.ArcObjects.Core.esriPostCheckInOption")]
        extern esriPostCheckInOption ICheckInUIPropertiesEdit.CIPostCheckInOption {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriPostCheckInOption")]
            get;
        }
        
        extern string ICheckInUIPropertiesEdit.CICheckOutName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
