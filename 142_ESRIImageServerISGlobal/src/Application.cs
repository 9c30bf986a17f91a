// Written from its callers; GUID of its default interface.
namespace ESRI.ImageServer.ISGlobal
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("5E3D5C80-28ED-4F88-92B9-AE08F2C0F56F"), CoClass(typeof(ApplicationClass))]
    public interface Application : IApplication
    {
    }
}
