using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [ProgId("ReviewerEngine.DotNet.SchemaCompareHelper")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C0D9B507-C169-433F-80EE-0DEF915B091D")]
    public partial class SchemaCompareHelper : ISchemaCompareHelper
    {
    }
}
