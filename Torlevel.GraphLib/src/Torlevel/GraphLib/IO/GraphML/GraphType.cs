/*
 * Classes that the XmlSerializer maps onto GraphML elements: graph, hyperedge, key, locator, node
 * and port. Graphs, hyperedges, nodes and ports keep their mixed child elements in one
 * DataCollection, and the serializer picks each child's element name from the item's runtime type.
 * Nesting is recursive: a node or hyperedge can hold a graph, a graph holds nodes and edges, and a
 * port can hold ports. Every property is virtual and field-backed with no checks.
 */
namespace Torlevel.GraphLib.IO.GraphML
{
	using System.Xml.Serialization;


	/// <summary>
	/// TypeName sets the schema type name graph.type, and the root element name is graph.
	/// </summary>
	[XmlTypeAttribute(IncludeInSchema=true, TypeName="graph.type")]
	[XmlRootAttribute(ElementName="graph", IsNullable=false)]
	public class GraphType 
	{
		/// <summary>
		/// Created on construction, so Items is non-null on a fresh instance and deserialization
		/// can add children to it; assigning null through the setter removes that guarantee.
		/// </summary>
		private DataCollection _items = new DataCollection();
		private GraphEdgeDefaultType _edgeDefault;
		private string _desc;
		private string id;

		[XmlElementAttribute(ElementName="desc")]
		public virtual string Desc
		{
			get
			{
				return _desc;
			}
			set
			{
				this._desc = value;
			}
		}

		/// <summary>
		/// Each XmlElementAttribute pairs an element name with a type: writing turns a NodeType
		/// item into a node element, and reading turns a node element into a NodeType added to
		/// Items, so locators, edges, nodes, hyperedges and data keep their document order in one
		/// list.
		/// </summary>
		[XmlElementAttribute(ElementName="locator", Type=typeof(LocatorType))]
		[XmlElementAttribute(ElementName="edge", Type=typeof(EdgeType))]
		[XmlElementAttribute(ElementName="node", Type=typeof(NodeType))]
		[XmlElementAttribute(ElementName="hyperedge", Type=typeof(HyperEdgeType))]
		[XmlElementAttribute(ElementName="data", Type=typeof(DataType))]
		public virtual DataCollection Items
		{
			get
			{
				return _items;
			}
			set
			{
				_items = value;
			}
		}

		[XmlAttributeAttribute(AttributeName="id")]
		public virtual string ID
		{
			get
			{
				return id;
			}
			set
			{
				this.id = value;
			}
		}
		/// <summary>
		/// Written as the edgedefault attribute of the graph element.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="edgedefault")]
		public virtual GraphEdgeDefaultType EdgeDefault
		{
			get
			{
				return this._edgeDefault;
			}
			set
			{
				this._edgeDefault = value;
			}
		}
	}
	[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=true, TypeName="hyperedge.type"), System.Xml.Serialization.XmlRootAttribute(ElementName="hyperedge", IsNullable=false)]
	public class HyperEdgeType 
	{
		private DataCollection _items = new DataCollection();
		private string _desc;
		private string id;
		/// <summary>
		/// Null unless set; a hyperedge may carry one nested graph element.
		/// </summary>
		private GraphType _graph;

		[System.Xml.Serialization.XmlElementAttribute(ElementName="desc")]
		public virtual string Desc
		{
			get
			{
				return _desc;
			}
			set
			{
				this._desc = value;
			}
		}

		/// <summary>
		/// Only endpoint and data children are accepted here, unlike the wider set a graph allows.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="endpoint", Type=typeof(EndPointType))]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="data", Type=typeof(DataType))]
		public virtual DataCollection Items
		{
			get
			{
				return _items;
			}
			set
			{
				_items = value;
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(ElementName="graph")]
		public virtual GraphType Graph
		{
			get
			{
				return this._graph;
			}
			set
			{
				this._graph = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="id")]
		public virtual string ID
		{
			get
			{
				return id;
			}
			set
			{
				this.id = value;
			}
		}
	}
	[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=true, TypeName="key.type"), System.Xml.Serialization.XmlRootAttribute(ElementName="key", IsNullable=false)]
	public class KeyType 
	{
		/// <summary>
		/// Mapped to a default child element; null leaves the element out.
		/// </summary>
		private DefaultType _default;
		private string id;
		private string _desc;
		private KeyForType _for;

		[System.Xml.Serialization.XmlElementAttribute(ElementName="desc")]
		public virtual string Desc
		{
			get
			{
				return _desc;
			}
			set
			{
				this._desc = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName="default")]
		public virtual DefaultType Default
		{
			get
			{
				return _default;
			}
			set
			{
				this._default = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="id")]
		public virtual string ID
		{
			get
			{
				return id;
			}
			set
			{
				this.id = value;
			}
		}
		/// <summary>
		/// Written as the for attribute, a C# keyword, which is why the field is named _for.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="for")]
		public virtual KeyForType For
		{
			get
			{
				return this._for;
			}
			set
			{
				this._for = value;
			}
		}
	}
	/// <summary>
	/// Has no members, so it serializes as an empty locator element, and on reading any attributes
	/// or content are dropped.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName="locator", IsNullable=false), System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=true, TypeName="locator.type")]
	public class LocatorType 
	{}
	[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=true, TypeName="node.type"), System.Xml.Serialization.XmlRootAttribute(ElementName="node", IsNullable=false)]
	public class NodeType 
	{
		private DataCollection _items = new DataCollection();
		private string _desc;
		private string id;

		[System.Xml.Serialization.XmlElementAttribute(ElementName="desc")]
		public virtual string Desc
		{
			get
			{
				return _desc;
			}
			set
			{
				this._desc = value;
			}
		}

		/// <summary>
		/// Accepts data, locator, port and graph children; a graph item here is how a node holds a
		/// nested graph.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="data", Type=typeof(DataType))]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="locator", Type=typeof(LocatorType))]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="port", Type=typeof(PortType))]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="graph", Type=typeof(GraphType))]
		public virtual DataCollection Items
		{
			get
			{
				return _items;
			}
			set
			{
				_items = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="id")]
		public virtual string ID
		{
			get
			{
				return id;
			}
			set
			{
				this.id = value;
			}
		}
	}
	[System.Xml.Serialization.XmlRootAttribute(ElementName="port", IsNullable=false), System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=true, TypeName="port.type")]
	public class PortType 
	{
		private DataCollection _items = new DataCollection();
		private string _name;
		private string _desc;

		[System.Xml.Serialization.XmlElementAttribute(ElementName="desc")]
		public virtual string Desc
		{
			get
			{
				return _desc;
			}
			set
			{
				this._desc = value;
			}
		}

		/// <summary>
		/// A port may contain further port elements, so ports nest to any depth.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="data", Type=typeof(DataType))]
		[System.Xml.Serialization.XmlElementAttribute(ElementName="port", Type=typeof(PortType))]
		public virtual DataCollection Items
		{
			get
			{
				return _items;
			}
			set
			{
				_items = value;
			}
		}

		/// <summary>
		/// Ports are identified by a name attribute, not an id like the other elements.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="name")]
		public virtual string Name
		{
			get
			{
				return _name;
			}
			set
			{
				this._name = value;
			}
		}
	}


}
