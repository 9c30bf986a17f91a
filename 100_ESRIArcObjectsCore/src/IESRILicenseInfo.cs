using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
      /// <summary>
      /// One query per product code; the answer is a plain bool.
      /// </summary>
      [ComImport]
      [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
      [Guid("FCF1E388-5C7E-4BF3-AF4B-155D93F8297F")]
      [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
      public interface IESRILicenseInfo
      {
          bool IsLicensed([In] esriProductCode ProductCode);
      }
}
