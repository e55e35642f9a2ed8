// Stand-in for the graph library (Torlevel.GraphLib), which is outside code: marks a class as a
// shape that the configuration reader lists.
using System;

namespace Torlevel.GraphLib.Attributes
{
	[AttributeUsage(AttributeTargets.Class)]
	public class TorlevelGraphShapeAttribute : Attribute
	{
		private string name;
		private string key;
		private string category;
		private string reflectionName;
		private string description;

		public TorlevelGraphShapeAttribute(string name, string key, string category, string reflectionName, string description)
		{
			this.name = name;
			this.key = key;
			this.category = category;
			this.reflectionName = reflectionName;
			this.description = description;
		}

		public string Name { get { return name; } }

		public string Key { get { return key; } }

		public string Category { get { return category; } }

		/// <summary>
		/// The full name of the shape's class, by which an instance is made.
		/// </summary>
		public string ReflectionName { get { return reflectionName; } }

		public string Description { get { return description; } }
	}
}
