/*
 * Merges three manager interfaces into one COM type, and CoClass lets "new" on it create
 * PNExtractionExclusionManagerClass.
 */
namespace ESRI.Production.Engine
{
    using System.Runtime.InteropServices;

    [CoClass(typeof(PNExtractionExclusionManagerClass))]
    [Guid("F8198ACB-79D5-45DE-B2F8-7786E559144D")]
    public interface PNExtractionExclusionManager : IPNExtractionExclusionManager, ICDBManager, ICDBUpgrade
    {
    }
}
