/*
 * Delegate type for property change notices, carrying the sender and a string.
 */
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal delegate void CorePropertyChangedEventHandler(object sender, string s);
}
