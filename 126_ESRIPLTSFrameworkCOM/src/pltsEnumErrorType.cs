namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Values 1, 2 and 4 are single bits, so types can be combined into a mask.
    /// </summary>
    [Guid("84210632-CA5C-4EC6-8BC2-EFEC16BB99DE")]
    public enum pltsEnumErrorType {
        
        // Fields
        pltsEnumErrorType_Error = 4,
        pltsEnumErrorType_Message = 1,
        pltsEnumErrorType_Warning = 2,
        // The same values under the names the desktop framework uses.
        PLTS_Error_Kind_Error = pltsEnumErrorType_Error,
        enumPLTSGeneralError = pltsEnumErrorType_Error,
        // The same values under the names the desktop framework uses.
        error = pltsEnumErrorType_Error,
        Error = pltsEnumErrorType_Error
    }
}
