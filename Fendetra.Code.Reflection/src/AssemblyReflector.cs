/*
 * Acts as the hub of a reflection toolkit: it builds one parser per kind of member, hands each
 * parser this reflector, and exposes them through read-only properties. Discoveries and load
 * outcomes are reported through the protected internal Raise methods. Each one wraps its subject
 * in the matching EventArgs type and fires the public event only when a handler is attached. The
 * reflector also holds the BindingFlags mask and a default validation rule where its parsers can
 * reach them. Changing the rule through its property announces the new rule to
 * OnValidationRuleChange subscribers.
 */
namespace Fendetra.Code.Reflection
{
	using System;
	using System.Reflection;
	
	/// <summary>
	/// <see cref="System.Reflection"/> support class.
	/// </summary>
	public class AssemblyReflector
	{

		#region Class Variables

		/// <summary>
		/// Per-instance rule, starting as a fresh AlwaysReturnFalseRule for each reflector. The
		/// field is protected internal, so code in the assembly or a subclass can assign it
		/// directly, and such a write skips the OnValidationRuleChange notification that the
		/// DefaultValidationRule setter sends.
		/// </summary>
		protected internal Fendetra.Code.Reflection.ValidationRules.IValidationRule defaultValidationRule = new Fendetra.Code.Reflection.ValidationRules.AlwaysReturnFalseRule();

		#endregion Class Variables

		#region Instance Variables

		/// <summary>
		/// Each parser field is null only until the constructor runs. After that none is
		/// reassigned, since the matching properties have no setters.
		/// </summary>
		private Fendetra.Code.Reflection.MemberParsers.AssemblyParser assemblies = null;

		private Fendetra.Code.Reflection.MemberParsers.AttributeParser attributes = null;

		/// <summary>
		/// Default mask of public instance members. In .NET reflection, static and non-public
		/// members are left out unless BindingFlags.Static or BindingFlags.NonPublic is added, so a
		/// private field or a public static method falls outside this mask.
		/// </summary>
		private BindingFlags bindingFlags = BindingFlags.Instance | BindingFlags.Public;

		private Fendetra.Code.Reflection.MemberParsers.ConstructorParser constructors = null;

		private Fendetra.Code.Reflection.MemberParsers.EventParser events = null;

		private Fendetra.Code.Reflection.MemberParsers.FieldParser fields = null;

		private Fendetra.Code.Reflection.MemberParsers.InterfaceParser interfaces = null;

		private Fendetra.Code.Reflection.MemberParsers.MethodParser methods = null;

		private Fendetra.Code.Reflection.MemberParsers.NestedTypeParser nestedTypes = null;

		private Fendetra.Code.Reflection.MemberParsers.PropertyParser properties = null;

		private Fendetra.Code.Reflection.MemberParsers.TypeParser types = null;

		#region Events

		/// <summary>
		/// Every handler follows the (sender, args) pattern. The sender is whatever object the
		/// caller passes as source to the Raise method, not necessarily this reflector.
		/// </summary>
		public delegate void AssemblyDiscoveredEventHandler(object sender, Fendetra.Code.Reflection.EventArgs.AssemblyEventArgs e);
		/// <summary>
		/// Shares AssemblyEventArgs with the discovered and load-success handlers. The failure case
		/// fills it with a message only, because a failed load yields no Assembly object.
		/// </summary>
		public delegate void AssemblyLoadFailureEventHandler(object sender, Fendetra.Code.Reflection.EventArgs.AssemblyEventArgs e);
		public delegate void AssemblyLoadSuccessEventHandler(object sender, Fendetra.Code.Reflection.EventArgs.AssemblyEventArgs e);
		public delegate void AttributeDiscoveredEventHandler(object sender, Fendetra.Code.Reflection.EventArgs.AttributeEventArgs e);
		public delegate void ConstructorDiscoveredEventHandler(object sender, Fendetra.Code.Reflection.EventArgs.ConstructorInfoEventArgs e);
		public delegate void EventDiscoveredEventHandler(object sender, Fendetra.Code.Reflection.EventArgs.EventInfoEventArgs e);
		public delegate void FieldDiscoveredEventHandler(object sender, Fendetra.Code.Reflection.EventArgs.FieldInfoEventArgs e);
		/// <summary>
		/// Interface, nested type and type handlers all receive TypeEventArgs, so a handler
		/// attached to more than one of these events cannot tell from the arguments alone which one
		/// fired.
		/// </summary>
		public delegate void InterfaceDiscoveredEventHandler(object sender, Fendetra.Code.Reflection.EventArgs.TypeEventArgs e);
		public delegate void MethodDiscoveredEventHandler(object sender, Fendetra.Code.Reflection.EventArgs.MethodInfoEventArgs e);
		public delegate void NestedTypeDiscoveredEventHandler(object sender, Fendetra.Code.Reflection.EventArgs.TypeEventArgs e);
		public delegate void PropertyDiscoveredEventHandler(object sender, Fendetra.Code.Reflection.EventArgs.PropertyInfoEventArgs e);
		public delegate void TypeDiscoveredEventHandler(object sender, Fendetra.Code.Reflection.EventArgs.TypeEventArgs e);
		/// <summary>
		/// Rule-change handlers receive the rule just assigned through DefaultValidationRule, which
		/// may be null.
		/// </summary>
		public delegate void ValidationRuleChangeEventHandler(object sender, Fendetra.Code.Reflection.EventArgs.ValidationRuleEventArgs e);

		/// <summary>
		/// Field-like events: each stays null until a handler is attached, and that is what the
		/// null checks in the Raise methods test.
		/// </summary>
		public event AssemblyDiscoveredEventHandler OnAssemblyDiscovered;
		public event AssemblyLoadFailureEventHandler OnAssemblyLoadFailure;
		/// <summary>
		/// The load-success delegate type is exposed under the event name OnAssemblyLoad, so
		/// subscribers must use that name.
		/// </summary>
		public event AssemblyLoadSuccessEventHandler OnAssemblyLoad;
		public event AttributeDiscoveredEventHandler OnAttributeDiscovered;
		public event ConstructorDiscoveredEventHandler OnConstructorDiscovered;
		public event EventDiscoveredEventHandler OnEventDiscovered;
		public event FieldDiscoveredEventHandler OnFieldDiscovered;
		public event InterfaceDiscoveredEventHandler OnInterfaceDiscovered;
		public event MethodDiscoveredEventHandler OnMethodDiscovered;
		public event NestedTypeDiscoveredEventHandler OnNestedTypeDiscovered;
		public event PropertyDiscoveredEventHandler OnPropertyDiscovered;
		public event TypeDiscoveredEventHandler OnTypeDiscovered;
		public event ValidationRuleChangeEventHandler OnValidationRuleChange;

		#endregion Events

		#endregion Instance Variables

		#region Methods


		#region Constructors
		/// <summary>
		/// Builds all ten parsers and passes the reflector to each. They are created in field order
		/// while this constructor is still running, so a parser constructor that reached a later
		/// parser through this reflector's properties would see null at that point.
		/// </summary>
		public AssemblyReflector()
		{
			this.assemblies = new Fendetra.Code.Reflection.MemberParsers.AssemblyParser(this);
			this.attributes = new Fendetra.Code.Reflection.MemberParsers.AttributeParser(this);
			this.constructors = new Fendetra.Code.Reflection.MemberParsers.ConstructorParser(this);
			this.events = new Fendetra.Code.Reflection.MemberParsers.EventParser(this);
			this.fields = new Fendetra.Code.Reflection.MemberParsers.FieldParser(this);
			this.interfaces = new Fendetra.Code.Reflection.MemberParsers.InterfaceParser(this);
			this.methods = new Fendetra.Code.Reflection.MemberParsers.MethodParser(this);
			this.nestedTypes = new Fendetra.Code.Reflection.MemberParsers.NestedTypeParser(this);
			this.properties = new Fendetra.Code.Reflection.MemberParsers.PropertyParser(this);
			this.types = new Fendetra.Code.Reflection.MemberParsers.TypeParser(this);
		}
		#endregion Constructors

		#region Raise Events
		#region protected internal void RaiseOnAssemblyDiscovered(object source, Assembly assembly)
		/// <summary>
		/// protected internal void RaiseOnAssemblyDiscovered(object source, Assembly assembly)
		/// </summary>
		/// <param name="source"></param>
		/// <param name="assembly"></param>
		protected internal void RaiseOnAssemblyDiscovered(object source, Assembly assembly)
		{
			// With no subscriber nothing is allocated or called. With subscribers, every handler
			// runs synchronously on the caller's thread in subscription order. An exception from a
			// handler stops the remaining handlers and propagates back to whoever called the Raise
			// method.
			if ( OnAssemblyDiscovered != null )
			{
				OnAssemblyDiscovered(source, new Fendetra.Code.Reflection.EventArgs.AssemblyEventArgs(assembly));
			}
		}
		#endregion protected internal void RaiseOnAssemblyDiscovered(object source, Assembly assembly)

		#region protected internal void RaiseOnAssemblyLoad(object source, Assembly assembly)
		/// <summary>
		/// protected internal void RaiseOnAssemblyLoad(object source, Assembly assembly)
		/// </summary>
		/// <param name="source"></param>
		/// <param name="assembly"></param>
		protected internal void RaiseOnAssemblyLoad(object source, Assembly assembly)
		{
			// The message is built only when a handler is attached. It reads assembly.FullName, so
			// in that case a null assembly throws NullReferenceException here. For a FullName of
			// X, the text is "Assembly: X loaded sucessfully.".
			if ( OnAssemblyLoad != null )
			{
				OnAssemblyLoad(source,
					new Fendetra.Code.Reflection.EventArgs.AssemblyEventArgs(assembly,
					String.Format("Assembly: {0} loaded sucessfully.", assembly.FullName)));
			}
		}
		#endregion protected internal void RaiseOnAssemblyLoad(object source, Assembly assembly)

		#region protected internal void RaiseOnAssemblyLoadFailure(object source, string assembly)
		/// <summary>
		/// protected internal void RaiseOnAssemblyLoadFailure(object source, string assembly)
		/// </summary>
		/// <param name="source"></param>
		/// <param name="assembly"></param>
		protected internal void RaiseOnAssemblyLoadFailure(object source, string assembly)
		{
			// Takes the assembly as a string because a failed load yields no Assembly. The string
			// is only formatted into the message, so a null name gives "Failed to load assembly: "
			// rather than an exception.
			if ( OnAssemblyLoadFailure != null )
			{
				OnAssemblyLoadFailure(source,
					new Fendetra.Code.Reflection.EventArgs.AssemblyEventArgs(
					String.Format("Failed to load assembly: {0}", assembly)));
			}
		}
		#endregion protected internal void RaiseOnAssemblyLoadFailure(object source, string assembly)

		#region protected internal void RaiseOnAttributeDiscovered(object source, Attribute attribute, MemberInfo memberInfo)
		/// <summary>
		/// protected internal void RaiseOnAttributeDiscovered(object source, Attribute attribute, MemberInfo memberInfo)
		/// </summary>
		/// <param name="source"></param>
		/// <param name="attribute"></param>
		/// <param name="memberInfo"></param>
		protected internal void RaiseOnAttributeDiscovered(object source, Attribute attribute, MemberInfo memberInfo)
		{
			// Passes both the attribute instance and the member that carries it, so handlers can
			// tell which type, method or other member the attribute was found on.
			if ( OnAttributeDiscovered != null )
			{
				OnAttributeDiscovered(source, new Fendetra.Code.Reflection.EventArgs.AttributeEventArgs(attribute, memberInfo));
			}
		}
		#endregion protected internal void RaiseOnAttributeDiscovered(object source, Attribute attribute, MemberInfo memberInfo)

		#region protected internal void RaiseOnConstructorDiscovered(object source, ConstructorInfo constructor)
		/// <summary>
		/// protected internal void RaiseOnConstructorDiscovered(object source, ConstructorInfo constructor)
		/// </summary>
		/// <param name="source"></param>
		/// <param name="constructor"></param>
		protected internal void RaiseOnConstructorDiscovered(object source, ConstructorInfo constructor)
		{
			if ( OnConstructorDiscovered != null )
			{
				// Like the other Raise methods, this passes its argument to the EventArgs
				// constructor without checking it here.
				OnConstructorDiscovered(source, new Fendetra.Code.Reflection.EventArgs.ConstructorInfoEventArgs(constructor));
			}
		}
		#endregion protected internal void RaiseOnConstructorDiscovered(object source, ConstructorInfo constructor)

		#region protected internal void RaiseOnEventDiscovered(object source, EventInfo eventInfo)
		/// <summary>
		/// protected internal void RaiseOnEventDiscovered(object source, EventInfo eventInfo)
		/// </summary>
		/// <param name="source"></param>
		/// <param name="eventInfo"></param>
		protected internal void RaiseOnEventDiscovered(object source, EventInfo eventInfo)
		{
			if ( OnEventDiscovered != null )
			{
				OnEventDiscovered(source, new Fendetra.Code.Reflection.EventArgs.EventInfoEventArgs(eventInfo));
			}
		}
		#endregion protected internal void RaiseOnEventDiscovered(object source, EventInfo eventInfo)

		#region protected internal void RaiseOnFieldDiscovered(object source, FieldInfo field)
		/// <summary>
		/// protected internal void RaiseOnFieldDiscovered(object source, FieldInfo field)
		/// </summary>
		/// <param name="source"></param>
		/// <param name="field"></param>
		protected internal void RaiseOnFieldDiscovered(object source, FieldInfo field)
		{
			if ( OnFieldDiscovered != null )
			{
				OnFieldDiscovered(source, new Fendetra.Code.Reflection.EventArgs.FieldInfoEventArgs(field));
			}
		}
		#endregion protected internal void RaiseOnFieldDiscovered(object source, FieldInfo field)

		#region protected internal void RaiseOnInterfaceDiscovered(object source, Type type)
		/// <summary>
		/// protected internal void RaiseOnInterfaceDiscovered(object source, Type type)
		/// </summary>
		/// <param name="source"></param>
		/// <param name="type"></param>
		protected internal void RaiseOnInterfaceDiscovered(object source, Type type)
		{
			if ( OnInterfaceDiscovered != null )
			{
				OnInterfaceDiscovered(source, new Fendetra.Code.Reflection.EventArgs.TypeEventArgs(type));
			}
		}
		#endregion protected internal void RaiseOnInterfaceDiscovered(object source, Type type)

		#region protected internal void RaiseOnMethodDiscovered(object source, MethodInfo method)
		/// <summary>
		/// protected internal void RaiseOnMethodDiscovered(object source, MethodInfo method)
		/// </summary>
		/// <param name="source"></param>
		/// <param name="method"></param>
		protected internal void RaiseOnMethodDiscovered(object source, MethodInfo method)
		{
			if ( OnMethodDiscovered != null )
			{
				OnMethodDiscovered(source, new Fendetra.Code.Reflection.EventArgs.MethodInfoEventArgs(method));
			}
		}
		#endregion protected internal void RaiseOnMethodDiscovered(object source, MethodInfo method)

		#region protected internal void RaiseOnNestedTypeDiscovered(object source, Type type)
		/// <summary>
		/// protected internal void RaiseOnNestedTypeDiscovered(object source, Type type)
		/// </summary>
		/// <param name="source"></param>
		/// <param name="type"></param>
		protected internal void RaiseOnNestedTypeDiscovered(object source, Type type)
		{
			if ( OnNestedTypeDiscovered != null )
			{
				OnNestedTypeDiscovered(source, new Fendetra.Code.Reflection.EventArgs.TypeEventArgs(type));
			}
		}
		#endregion protected internal void RaiseOnNestedTypeDiscovered(object source, Type type)

		#region protected internal void RaiseOnPropertyDiscovered(object source, PropertyInfo property)
		/// <summary>
		/// protected internal void RaiseOnPropertyDiscovered(object source, PropertyInfo property)
		/// </summary>
		/// <param name="source"></param>
		/// <param name="property"></param>
		protected internal void RaiseOnPropertyDiscovered(object source, PropertyInfo property)
		{
			if ( OnPropertyDiscovered != null )
			{
				OnPropertyDiscovered(source, new Fendetra.Code.Reflection.EventArgs.PropertyInfoEventArgs(property));
			}
		}
		#endregion protected internal void RaiseOnPropertyDiscovered(object source, PropertyInfo property)

		#region protected internal void RaiseOnTypeDiscovered(object source, Type type)
		/// <summary>
		/// protected internal void RaiseOnTypeDiscovered(object source, Type type)
		/// </summary>
		/// <param name="source"></param>
		/// <param name="type"></param>
		protected internal void RaiseOnTypeDiscovered(object source, Type type)
		{
			if ( OnTypeDiscovered != null )
			{
				OnTypeDiscovered(source, new Fendetra.Code.Reflection.EventArgs.TypeEventArgs(type));
			}
		}
		#endregion protected internal void RaiseOnTypeDiscovered(object source, Type type)

		#region protected internal void RaiseOnValidationRuleChange(object source, Fendetra.Code.Reflection.ValidationRules.IValidationRule validationRule)
		/// <summary>
		/// protected internal void RaiseOnValidationRuleChange(object source, Fendetra.Code.Reflection.ValidationRules.IValidationRule validationRule)
		/// </summary>
		/// <param name="source"></param>
		/// <param name="validationRule"></param>
		protected internal void RaiseOnValidationRuleChange(object source, Fendetra.Code.Reflection.ValidationRules.IValidationRule validationRule)
		{
			// Called by the DefaultValidationRule setter after the field is assigned, so a handler
			// that reads the property sees the new rule.
			if ( OnValidationRuleChange != null )
			{
				OnValidationRuleChange(source, new Fendetra.Code.Reflection.EventArgs.ValidationRuleEventArgs(validationRule));
			}
		}
		#endregion protected internal void RaiseOnValidationRuleChange(object source, Fendetra.Code.Reflection.ValidationRules.IValidationRule validationRule)
		#endregion Raise Events

		#endregion Methods


		#region Properties
		/// <summary>
		/// Get-only accessors return the parser built in the constructor. The same instance is
		/// returned on every call for the reflector's lifetime.
		/// </summary>
		public Fendetra.Code.Reflection.MemberParsers.AssemblyParser Assemblies
		{
			get { return this.assemblies; }
		}

		public Fendetra.Code.Reflection.MemberParsers.AttributeParser Attributes
		{
			get { return this.attributes; }
		}

		/// <summary>
		/// The setter stores the mask with no notification, unlike DefaultValidationRule. Assigning
		/// BindingFlags.Default drops both Instance and Public, and with that mask reflection
		/// lookups such as Type.GetMembers return no members.
		/// </summary>
		protected internal BindingFlags BindingFlags
		{
			get { return this.bindingFlags; }
			set { this.bindingFlags = value; }
		}

		public Fendetra.Code.Reflection.MemberParsers.ConstructorParser Constructors
		{
			get { return this.constructors; }
		}

		protected internal Fendetra.Code.Reflection.ValidationRules.IValidationRule DefaultValidationRule
		{
			get { return this.defaultValidationRule; }
			// Assigns before raising, so handlers see the new value. The event fires on every set,
			// including when the same rule or null is assigned again, and the reflector itself is
			// passed as source.
			set { this.defaultValidationRule = value; this.RaiseOnValidationRuleChange(this, value);  }
		}

		public Fendetra.Code.Reflection.MemberParsers.EventParser Events
		{
			get { return this.events; }
		}

		public Fendetra.Code.Reflection.MemberParsers.FieldParser Fields
		{
			get { return this.fields; }
		}

		public Fendetra.Code.Reflection.MemberParsers.InterfaceParser Interfaces
		{
			get { return this.interfaces; }
		}

		public Fendetra.Code.Reflection.MemberParsers.MethodParser Methods
		{
			get { return this.methods; }
		}

		public Fendetra.Code.Reflection.MemberParsers.NestedTypeParser NestedTypes
		{
			get { return this.nestedTypes; }
		}

		public Fendetra.Code.Reflection.MemberParsers.PropertyParser Properties
		{
			get { return this.properties; }
		}

		public Fendetra.Code.Reflection.MemberParsers.TypeParser Types
		{
			get { return this.types; }
		}
		#endregion Properties
	}
}
