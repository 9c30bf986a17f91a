/*
 * Declares a COM coclass that implements only ICommand. It has the text, help, image and category
 * getters plus OnCreate and OnClick, but none of the tool callbacks. Each member is an
 * InternalCall extern that COM interop forwards to the registered object.
 */
namespace ESRI.ArcGIS.ReaderControl
{
    using System;
    using ESRI.ArcGIS.SystemUI;

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

/// <summary>
/// Calling new on this class asks COM for the object registered under this Guid. If no such class
/// is registered, creation fails at run time.
/// </summary>
[ComImport]
[Guid("414E5866-96C5-477E-9A1A-4008829976D0")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class ControlsReaderPageSetupCommandClass : ControlsReaderPageSetupCommand, ICommand
{
 
public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }

public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }

public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

/// <summary>
/// The image handle arrives as an OLE_HANDLE alias carried in a 32-bit int.
/// </summary>
public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get; }

public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

/// <summary>
/// The hook is marshalled as an IDispatch reference, and OnClick takes no arguments at all.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);

[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void OnClick();
}
;
}
