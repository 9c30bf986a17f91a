/*
 * Numbers permissions as create 0, edit 1 and read 2, so default(pcatPermissionLevel) is create.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("BF97A560-5B65-432D-8866-652233C823EF")]
    public enum pcatPermissionLevel {
        
        // Fields
        pcatPLCreate = 0,
        pcatPLEdit = 1,
        pcatPLRead = 2,
    }
}
