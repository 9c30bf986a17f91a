/*
 * Merges the query interfaces into one COM type, and CoClass lets "new" on it create
 * PNExtractionQueryClass.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.InteropServices;

    [CoClass(typeof(PNExtractionQueryClass)), TypeLibType(TypeLibTypeFlags.FCanCreate), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7451CF1F-3486-45E4-AD09-2C82BCFEF515")]
    public interface PNExtractionQuery : IPNExtractionQuery, IPNQuery, ICDBObject
    {
    }
}
