namespace RuntimeCoreNet.GeneratedWrappers;

using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;

internal sealed partial class CoreRasterCell
{
}
