/*
 * Four normalization choices numbered 0 to 3, with none at 0.
 */
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal enum CoreNormalizationType
  {
    none,
    normalize_by_field,
    normalize_by_log,
    normalize_by_percent_of_total
  }
}
