// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("F4DEB91A-378F-4ACA-9971-12C494D94E58")]
    [CoClass(typeof(GetUserAndPasswordDialogClass))]
    public interface GetUserAndPasswordDialog : IGetUserAndPasswordDialog
    {
    }
}
