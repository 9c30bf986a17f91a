/*
 * Declares a read-only managed view of a native COM object. Every member is an extern property
 * getter, so each read is a fresh call into the native object, and nothing can be set through this
 * wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.Production.Engine
{
  [ClassInterface(ClassInterfaceType.None), Guid("9EFD7798-7870-482E-9290-FC170939A46B")]  
  [ComImport]
  public class ProductionDataWorkspaceClass : IProductionDataWorkspace, ProductionDataWorkspace
  {
    public virtual extern string Name
    {
        [return: MarshalAsAttribute(UnmanagedType.BStr)] get;
    }

    public virtual extern int RefCount
    {
        get;
    }

    public virtual extern productionDataWorkspaceType WorkspaceType
    {
        get;
    }

    public virtual extern IWorkspaceName WorkspaceName
    {
        [return: MarshalAsAttribute(UnmanagedType.Interface)] get;
    }

    public virtual extern IWorkspace Workspace
    {
        [return: MarshalAsAttribute(UnmanagedType.Interface)] get;
    }

    public virtual extern string Owner
    {
        [return: MarshalAsAttribute(UnmanagedType.BStr)] get;
    }

    public virtual extern bool IsPersistent
    {
        get;
    }

    /// <summary>
    /// This returns a BSTR array interface; a null native pointer comes back as null, so check it
    /// before reading entries.
    /// </summary>
    public virtual extern IBSTRArray SupportedSolutions
    {
        [return: MarshalAsAttribute(UnmanagedType.Interface)] get;
    }
  }
}
