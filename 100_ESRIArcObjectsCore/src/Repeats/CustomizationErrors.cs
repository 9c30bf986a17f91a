/*
 * Lists HRESULT error codes as a managed enum, so the ErrorCode of a caught COMException can be
 * compared against its members.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>An enumeration of CustomizationErrors (uuid('2F515D8F-DBA3-11D1-948B-080009EEBECB')).</summary>
    [Guid("2F515D8F-DBA3-11D1-948B-080009EEBECB")]
    public enum CustomizationErrors
    {
        /// <summary>
        /// 0x80040064 sets the severity bit, with facility 4 and code 0x64, that is 100. The next
        /// five members step the code by one up to 0x69, and the last three resume at 0x70.
        /// </summary>
        cust_err_builtin_only = -2147221404,   // 0x80040064
        cust_err_invalid_on_builtin = -2147221403,   // 0x80040065
        cust_err_invalid_on_commandbar = -2147221402,   // 0x80040066
        cust_err_invalid_type = -2147221401,   // 0x80040067
        cust_err_cmdNotAvail = -2147221400,   // 0x80040068
        cust_err_invalid = -2147221399,   // 0x80040069
        cust_err_alreadyLocked = -2147221392,   // 0x80040070
        cust_err_badPasswordLen = -2147221391,   // 0x80040071
        cust_err_no_template_lock = -2147221390,   // 0x80040072
    }
}
