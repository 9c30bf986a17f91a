/*
 * Renderer kinds numbered from 0. The last member equals 5, the count of kinds before it.
 */
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal enum CoreRendererType
  {
    rt_none = 0,
    rt_simple,
    rt_unique_value,
    rt_class_break,
    rt_dictionary,
    rt_num_of_renderer_ty_PE_s
  }
}
