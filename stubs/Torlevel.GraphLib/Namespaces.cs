// Stand-in for the graph library (Torlevel.GraphLib), which is outside code. TaskShapeBase
// names these two of its namespaces and uses none of their members, so they hold nothing else.
namespace Torlevel.GraphLib.Serialization
{
	internal sealed class NamespaceMarker
	{
	}
}

namespace Torlevel.GraphLib.Utils
{
	internal sealed class NamespaceMarker
	{
	}
}
