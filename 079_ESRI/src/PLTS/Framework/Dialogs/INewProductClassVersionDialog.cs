/*
 * Declares a dialog contract with two Initialize overloads, each taking a class object and an
 * IProductEnvironment, and read-only VersionData and WasModified values.
 */
using System.Runtime.InteropServices;
using ESRI.Production.Engine;

namespace ESRI.PLTS.Framework.Dialogs
{
    /// <summary>
    /// ComVisible(false) hides this interface from COM, unlike the GUID-tagged interfaces beside
    /// it.
    /// </summary>
    [ComVisible(false)]
    public interface INewProductClassVersionDialog
    {
        void Initialize(IPCatClass ipPCatClass, IProductEnvironment ipProductEnvironment);
        void Initialize(ESRI.Production.Desktop.IPNNewClassWrapper ipPNNewClassWrapper,
                        IProductEnvironment ipProductEnvironment);

        tagCDBVersionData VersionData { get; }
        bool WasModified { get; }
    }
}
