// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine
{
    /// <summary>
    /// The reviewer's geoprocessing function factory; callers reach its functions through IGPFunctionFactory.
    /// </summary>
    [ComImport, Guid("A757BD24-CC76-4443-99D0-28B965571C86"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ReviewerFunctionFactoryClass
    {
    }
}
