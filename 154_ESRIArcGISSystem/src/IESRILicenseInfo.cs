using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
      /// <summary>
      /// One query per product code; the answer is a plain bool. DefaultProduct is the product the machine runs by default.
      /// </summary>
      [ComImport]
      [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
      [Guid("FCF1E388-5C7E-4BF3-AF4B-155D93F8297F")]
      [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
      public interface IESRILicenseInfo
      {
          bool IsLicensed([In] esriProductCode ProductCode);

          esriProductCode DefaultProduct { get; }
      }
}
