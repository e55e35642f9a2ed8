// Stand-in for the graph library (Torlevel.GraphLib), which is outside code: the GraphML types
// that GraphType.cs names, in their plainest form. Nothing else calls them.
using System.Collections;
using System.Xml.Serialization;

namespace Torlevel.GraphLib.IO.GraphML
{
	/// <summary>
	/// The child elements of a GraphML element.
	/// </summary>
	public class DataCollection : CollectionBase
	{
		public object this[int index]
		{
			get { return List[index]; }
		}

		public int Add(object item)
		{
			return List.Add(item);
		}
	}

	public enum GraphEdgeDefaultType
	{
		directed,
		undirected
	}

	public enum KeyForType
	{
		all,
		graph,
		node,
		edge,
		hyperedge,
		port,
		endpoint
	}

	[XmlType(TypeName = "edge.type")]
	public class EdgeType
	{
		[XmlAttribute("source")]
		public string Source;

		[XmlAttribute("target")]
		public string Target;
	}

	[XmlType(TypeName = "data.type")]
	public class DataType
	{
		[XmlAttribute("key")]
		public string Key;

		[XmlText]
		public string Value;
	}

	[XmlType(TypeName = "endpoint.type")]
	public class EndPointType
	{
		[XmlAttribute("node")]
		public string Node;
	}

	[XmlType(TypeName = "default.type")]
	public class DefaultType
	{
		[XmlText]
		public string Value;
	}
}
