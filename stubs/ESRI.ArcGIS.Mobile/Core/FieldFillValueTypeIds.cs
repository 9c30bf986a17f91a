// Stand-in for the mobile GIS SDK: FieldFillValueTypeIds (ESRI.ArcGIS.Mobile). GUIDs generated here.
using System;

namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// The values a project may have filled into a field automatically (stored with the project
    /// as GUIDs); None means the field is not filled.
    /// </summary>
    public static class FieldFillValueTypeIds
    {
        public static readonly Guid None = Guid.Empty;
        public static readonly Guid UserUniqueId = new Guid("2be0eeeb-8090-4958-b1c4-e9dff40a7f66");
        public static readonly Guid DisplayName = new Guid("2f138899-e42a-43be-85da-c9620946af33");
        public static readonly Guid MachineName = new Guid("ef054c07-9866-4eb7-aaef-455c7da7cc54");
        public static readonly Guid MachineDateTime = new Guid("7fb82b8a-6009-4eae-9aac-d0573d36e904");
        public static readonly Guid GnssReceiverDateTime = new Guid("7467dfba-1bd9-4501-b11c-b08eb35069fb");
        public static readonly Guid Latitude = new Guid("872533c4-e39d-4fc1-b639-fc2061f0073c");
        public static readonly Guid Longitude = new Guid("2068332f-097f-4575-a2c6-369699902a82");
        public static readonly Guid Elevation = new Guid("cf01085d-c29e-4076-9429-6c72096a3521");
        public static readonly Guid Speed = new Guid("c0b93ba2-3f2b-4ec3-b59a-17722e19ff95");
        public static readonly Guid Direction = new Guid("91efef83-ae7b-4d52-b44d-25bf29f5ba54");
        public static readonly Guid PositionDilutionOfPrecision = new Guid("cfad134d-26f6-4881-9672-5072a0f9af47");
    }
}
