// Stand-in for the graph library (Torlevel.GraphLib), which is outside code: reads the shapes
// that an assembly offers.
using System;
using System.Collections.Generic;
using System.Reflection;
using Torlevel.GraphLib.Attributes;

namespace Torlevel.GraphLib.Configuration
{
	/// <summary>
	/// One shape of a shapes assembly, as its TorlevelGraphShapeAttribute describes it.
	/// </summary>
	public class ShapeSummary
	{
		private Assembly assembly;
		private TorlevelGraphShapeAttribute attribute;

		public ShapeSummary(Assembly assembly, TorlevelGraphShapeAttribute attribute)
		{
			this.assembly = assembly;
			this.attribute = attribute;
		}

		public string Name { get { return attribute.Name; } }

		public string Description { get { return attribute.Description; } }

		/// <summary>
		/// A new instance of the shape, made from its reflection name.
		/// </summary>
		public Shape CreateInstance()
		{
			return (Shape)assembly.CreateInstance(attribute.ReflectionName);
		}
	}

	public class ShapeLibrary
	{
		/// <summary>
		/// Every class of the assembly that carries a TorlevelGraphShapeAttribute.
		/// </summary>
		public static ShapeSummary[] Read(Assembly assembly)
		{
			List<ShapeSummary> shapes = new List<ShapeSummary>();
			foreach (Type type in assembly.GetTypes())
			{
				foreach (TorlevelGraphShapeAttribute attribute in type.GetCustomAttributes(typeof(TorlevelGraphShapeAttribute), false))
				{
					shapes.Add(new ShapeSummary(assembly, attribute));
				}
			}
			return shapes.ToArray();
		}
	}
}
