// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The performance log: timed entries and step sections written by category, subcategory and
    /// operation while logging is started.
    /// </summary>
    [Guid("69BB798A-FC9E-4B06-9DE3-80B325F6A088"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProductionPerformanceLogger
    {
        void StartLogging();

        void WriteLog(string strCategory, string strSubCategory, string strOperation, int iDataSize, string strMetadata);

        void WriteStepLog(string strCategory, string strSubCategory, string strOperation, double dbElapsedTime, int iStepCount);

        void StartStepLog(string strCategory, string strSubCategory, string strOperation);

        void StopStepLog(string strCategory, string strSubCategory, string strOperation);

        void StopLogging();

        void EnableLogging(string strDomain, string strCategory, string strOperation, bool blnEnabled);
    }
}
