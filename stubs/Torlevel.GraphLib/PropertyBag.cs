// Stand-in for the graph library (Torlevel.GraphLib), which is outside code: a bag of property
// specs that a WinForms PropertyGrid shows and edits, its values read and written by events.
using System;
using System.Collections;
using System.ComponentModel;

namespace Torlevel.GraphLib
{
	/// <summary>
	/// One property of a bag: its name, type, category, description and default value.
	/// </summary>
	public class PropertySpec
	{
		private string name;
		private Type type;
		private string category;
		private string description;
		private object defaultValue;

		public PropertySpec(string name, Type type, string category, string description)
			: this(name, type, category, description, null)
		{
		}

		public PropertySpec(string name, Type type, string category, string description, object defaultValue)
		{
			this.name = name;
			this.type = type;
			this.category = category;
			this.description = description;
			this.defaultValue = defaultValue;
		}

		public string Name { get { return name; } }

		public Type Type { get { return type; } }

		public string Category { get { return category; } }

		public string Description { get { return description; } }

		public object DefaultValue { get { return defaultValue; } }
	}

	public class PropertySpecEventArgs : EventArgs
	{
		private PropertySpec property;
		private object value;

		public PropertySpecEventArgs(PropertySpec property, object value)
		{
			this.property = property;
			this.value = value;
		}

		public PropertySpec Property { get { return property; } }

		public object Value
		{
			get { return value; }
			set { this.value = value; }
		}
	}

	public delegate void PropertySpecEventHandler(object sender, PropertySpecEventArgs e);

	/// <summary>
	/// The specs of a bag, in the order they were added.
	/// </summary>
	public class PropertySpecCollection : CollectionBase
	{
		public PropertySpec this[int index]
		{
			get { return (PropertySpec)List[index]; }
		}

		public int Add(PropertySpec spec)
		{
			return List.Add(spec);
		}

		/// <summary>
		/// Removes the spec of that name, if there is one.
		/// </summary>
		public void Remove(string name)
		{
			for (int i = 0; i < Count; i++)
			{
				if (this[i].Name == name)
				{
					RemoveAt(i);
					return;
				}
			}
		}
	}

	public class PropertyBag : ICustomTypeDescriptor
	{
		private PropertySpecCollection properties = new PropertySpecCollection();

		/// <summary>
		/// Raised when the grid reads a value: the handler sets e.Value.
		/// </summary>
		public event PropertySpecEventHandler GetValue;

		/// <summary>
		/// Raised when the grid writes a value.
		/// </summary>
		public event PropertySpecEventHandler SetValue;

		public PropertySpecCollection Properties
		{
			get { return properties; }
		}

		internal object OnGetValue(PropertySpec spec)
		{
			PropertySpecEventArgs e = new PropertySpecEventArgs(spec, spec.DefaultValue);
			if (GetValue != null)
			{
				GetValue(this, e);
			}
			return e.Value;
		}

		internal void OnSetValue(PropertySpec spec, object value)
		{
			if (SetValue != null)
			{
				SetValue(this, new PropertySpecEventArgs(spec, value));
			}
		}

		#region ICustomTypeDescriptor

		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			PropertyDescriptor[] descriptors = new PropertyDescriptor[properties.Count];
			for (int i = 0; i < properties.Count; i++)
			{
				descriptors[i] = new PropertySpecDescriptor(this, properties[i]);
			}
			return new PropertyDescriptorCollection(descriptors);
		}

		public PropertyDescriptorCollection GetProperties()
		{
			return GetProperties(new Attribute[0]);
		}

		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			return this;
		}

		public AttributeCollection GetAttributes()
		{
			return TypeDescriptor.GetAttributes(this, true);
		}

		public string GetClassName()
		{
			return TypeDescriptor.GetClassName(this, true);
		}

		public string GetComponentName()
		{
			return TypeDescriptor.GetComponentName(this, true);
		}

		public TypeConverter GetConverter()
		{
			return TypeDescriptor.GetConverter(this, true);
		}

		public EventDescriptor GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(this, true);
		}

		public PropertyDescriptor GetDefaultProperty()
		{
			return properties.Count > 0 ? new PropertySpecDescriptor(this, properties[0]) : null;
		}

		public object GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		public EventDescriptorCollection GetEvents(Attribute[] attributes)
		{
			return TypeDescriptor.GetEvents(this, attributes, true);
		}

		public EventDescriptorCollection GetEvents()
		{
			return TypeDescriptor.GetEvents(this, true);
		}

		#endregion ICustomTypeDescriptor

		/// <summary>
		/// Shows a spec to the grid as a property of its own type and category.
		/// </summary>
		private class PropertySpecDescriptor : PropertyDescriptor
		{
			private PropertyBag bag;
			private PropertySpec spec;

			public PropertySpecDescriptor(PropertyBag bag, PropertySpec spec)
				: base(spec.Name, new Attribute[] { new CategoryAttribute(spec.Category), new DescriptionAttribute(spec.Description) })
			{
				this.bag = bag;
				this.spec = spec;
			}

			public override Type ComponentType { get { return typeof(PropertyBag); } }

			public override bool IsReadOnly { get { return false; } }

			public override Type PropertyType { get { return spec.Type; } }

			public override bool CanResetValue(object component)
			{
				return spec.DefaultValue != null && !spec.DefaultValue.Equals(GetValue(component));
			}

			public override void ResetValue(object component)
			{
				SetValue(component, spec.DefaultValue);
			}

			public override bool ShouldSerializeValue(object component)
			{
				return spec.DefaultValue == null || !spec.DefaultValue.Equals(GetValue(component));
			}

			public override object GetValue(object component)
			{
				return bag.OnGetValue(spec);
			}

			public override void SetValue(object component, object value)
			{
				bag.OnSetValue(spec, value);
			}
		}
	}
}
