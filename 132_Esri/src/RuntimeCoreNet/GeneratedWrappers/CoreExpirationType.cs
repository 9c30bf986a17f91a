/*
 * Whether expired access is allowed (0, the default) or prevented (1).
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreExpirationType
{
    AllowExpiredAccess = 0,
    PreventExpiredAccess = 1,
}
