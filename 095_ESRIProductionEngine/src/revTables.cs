// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Values 0 to 6 are explicit and cross COM as integers, so renumbering a member changes which
    /// table callers mean.
    /// </summary>
    [Guid("FDF8DC4E-7655-4887-8C81-60D3EE13BA18")]
    public enum revTables
    {
        revReviewTable = 0,
        revSessionsTable = 1,
        revTable = 2,
        revTableLayer = 3,
        revTableResults = 4,
        revTableSession = 5,
        revTablesQAQC = 6,
    }
}
