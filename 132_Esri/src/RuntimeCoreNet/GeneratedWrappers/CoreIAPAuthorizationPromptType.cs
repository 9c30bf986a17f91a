/*
 * Names the prompt kinds for an authorization request; a default-initialized value reads as
 * Unspecified (0).
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreIAPAuthorizationPromptType
  {
      Unspecified = 0,
      None = 1,
      Login = 2,
      Consent = 3,
      SelectAccount = 4,
  }
}
