using System;

using System.Reflection;

using Fendetra.Code.Reflection.EventArgs;

using Fendetra.Code.Reflection.ValidationRules;

namespace Fendetra.Code.Reflection.MemberParsers
{
	/// <summary>
	/// Summary description for AttributeParser.
	/// </summary>
	public class AttributeParser : MemberParserBase
	{
		/// <summary>
		/// Holds a reference to the current BindingFlag enum.
		/// </summary>
		private BindingFlags bindingFlags = ( BindingFlags.Instance | BindingFlags.Public );
		
		
		/// <summary>
		/// Holds an instance of the type of Attribute to be examined.
		/// </summary>
		private Type attribute = null;


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="assemblyReflector">The assemblyReflector instance that will be used to perform the examinations.</param>
		public AttributeParser( AssemblyReflector assemblyReflector )
			: base( assemblyReflector )
		{
			// Already set by the base constructor; assigned again here.
			this.assemblyReflector = assemblyReflector;
			// Uses the public property, unlike the base, which reads the field directly.
			validationRule = this.assemblyReflector.DefaultValidationRule;
			// Attribute extraction is driven by the other parsers' discovery events, not by its
			// own walk.
			WireUpEvents();
		}


		/// <summary>
		/// Destructor
		/// </summary>
		~AttributeParser()
		{
			// Runs only after the object is unreachable, but the reflector's event subscriptions
			// keep it reachable, so this is not a way to unhook it.
			UnWireEvents();
		}
		

		/// <summary>
		/// Causes the assembly reflector to look for members containing the 
		/// specified value using the specified BindingFlags.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		/// <param name="ignoreCase">Whether the comparison ignores case.</param>
		/// <param name="bindingFlags">The BindingFlags to impose on the examination.</param>
		public override void Contains( string value, bool ignoreCase, BindingFlags bindingFlags )
		{
			// Binding flags are global on the reflector and remain set after this call.
			assemblyReflector.BindingFlags = bindingFlags;
			// Setting the default fires the rule-change event, so every parser, this one included,
			// accepts every name and raises discovery for every member.
			assemblyReflector.DefaultValidationRule = new AlwaysReturnTrueRule();

			if( ignoreCase == true )
			{
				// Set after the default change so this parser filters on attribute text while the
				// others pass everything.
				validationRule = new ContainsIgnoreCase();
			}
			else
			{
				validationRule = new Contains();
			}
			
			// An empty value makes the rule throw on the first attribute checked.
			validationRule.SearchTerm = value;
			assemblyReflector.Assemblies.Examine();
			// Afterwards every parser's rule rejects everything, so later walks raise nothing
			// until a new search sets a rule.
			assemblyReflector.DefaultValidationRule = new AlwaysReturnFalseRule();
		}


		/// <summary>
		/// Causes the assembly reflector to look for members ending with the 
		/// specified value using a specified BindingFlags.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		/// <param name="ignoreCase">Whether the comparison ignores case.</param>
		public override void EndsWith( string value, bool ignoreCase, BindingFlags bindingFlags )
		{
			assemblyReflector.BindingFlags = bindingFlags;
			// Turns on discovery for every member so each is passed to Extract.
			assemblyReflector.DefaultValidationRule = new AlwaysReturnTrueRule();

			if( ignoreCase == true )
			{
				// Set after the default change so this parser filters on attribute text while the
				// others pass everything.
				validationRule = new EndsWithIgnoreCase();
			}
			else
			{
				validationRule = new EndsWith();
			}
			
			validationRule.SearchTerm = value;
			assemblyReflector.Assemblies.Examine();
			// Leaves every parser rejecting all names until another search sets a rule.
			assemblyReflector.DefaultValidationRule = new AlwaysReturnFalseRule();
		}


		/// <summary>
		/// Causes the assembly reflector to look for members with the specified value using a 
		/// specified BindingFlags.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		/// <param name="ignoreCase">Whether the comparison ignores case.</param>
		/// <param name="bindingFlags">The BindingFlags to impose on the examination.</param>
		public override void Named( string value, bool ignoreCase, BindingFlags bindingFlags )
		{
			assemblyReflector.BindingFlags = bindingFlags;
			// Turns on discovery for every member so each is passed to Extract.
			assemblyReflector.DefaultValidationRule = new AlwaysReturnTrueRule();

			if( ignoreCase == true )
			{
				validationRule = new NamedIgnoreCase();
			}
			else
			{
				// The whole attribute ToString text must match exactly.
				validationRule = new Named();
			}
			
			validationRule.SearchTerm = value;
			assemblyReflector.Assemblies.Examine();
			// Leaves every parser rejecting all names until another search sets a rule.
			assemblyReflector.DefaultValidationRule = new AlwaysReturnFalseRule();
		}


		/// <summary>
		/// Causes the assembly reflector to look for members starting with the specified value using a 
		/// specified BindingFlags.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		/// <param name="ignoreCase">Whether the comparison ignores case.</param>
		/// <param name="bindingFlags">The BindingFlags to impose on the examination.</param>
		public override void StartsWith( string value, bool ignoreCase, BindingFlags bindingFlags )
		{
			assemblyReflector.BindingFlags = bindingFlags;
			// Turns on discovery for every member so each is passed to Extract.
			assemblyReflector.DefaultValidationRule = new AlwaysReturnTrueRule();

			if( ignoreCase == true )
			{
				validationRule = new StartsWithIgnoreCase();
			}
			else
			{
				// Set after the default change so this parser filters on attribute text while the
				// others pass everything.
				validationRule = new StartsWith();
			}
			validationRule.SearchTerm = value;
			assemblyReflector.Assemblies.Examine();
			// Leaves every parser rejecting all names until another search sets a rule.
			assemblyReflector.DefaultValidationRule = new AlwaysReturnFalseRule();
		}


		/// <summary>
		/// Extracts an attribute from the specified ConstructorInfo.
		/// </summary>
		/// <param name="constructor">The ConstructorInfo instance to examine</param>
		public void Extract( ConstructorInfo constructor )
		{
			object[] attributes = null;

			// With no type filter set by OfType, all custom attributes are read.
			if( attribute == null )
			{
				attributes = constructor.GetCustomAttributes( false );
			}
			else
			{
				// The false argument keeps attributes inherited from base members out of the
				// results.
				attributes = constructor.GetCustomAttributes( attribute, false );
			}

			// Each element is cast to Attribute by foreach.
			foreach( Attribute thisAttribute in attributes )
			{
				// Matching is on the attribute's ToString text, not its type name.
				if( IsValid( thisAttribute ) == true )
				{
					assemblyReflector.RaiseOnAttributeDiscovered( this, thisAttribute, constructor );
				}
			}
		}


		/// <summary>
		/// Extracts an attribute from the specified EventInfo.
		/// </summary>
		/// <param name="eventInfo">The EventInfo instance to examine</param>
		public void Extract( EventInfo eventInfo )
		{
			object[] attributes = null;

			// With no type filter set by OfType, all custom attributes are read.
			if( attribute == null )
			{
				attributes = eventInfo.GetCustomAttributes( false );
			}
			else
			{
				attributes = eventInfo.GetCustomAttributes( attribute, false );
			}

			foreach( Attribute thisAttribute in attributes )
			{
				if( IsValid( thisAttribute ) == true )
				{
					assemblyReflector.RaiseOnAttributeDiscovered( this, thisAttribute, eventInfo );
				}
			}
		}


		/// <summary>
		/// Extracts an attribute from the specified FieldInfo.
		/// </summary>
		/// <param name="field">The FieldInfo instance to examine</param>
		public void Extract( FieldInfo field )
		{
			object[] attributes = null;

			// With no type filter set by OfType, all custom attributes are read.
			if( attribute == null )
			{
				attributes = field.GetCustomAttributes( false );
			}
			else
			{
				attributes = field.GetCustomAttributes( attribute, false );
			}

			foreach( Attribute thisAttribute in attributes )
			{
				if( IsValid( thisAttribute ) == true )
				{
					assemblyReflector.RaiseOnAttributeDiscovered( this, thisAttribute, field );
				}
			}
		}


		/// <summary>
		/// Extracts an attribute from the specified MethodInfo.
		/// </summary>
		/// <param name="method">The MethodInfo instance to examine</param>
		public void Extract( MethodInfo method )
		{
			object[] attributes = null;

			// With no type filter set by OfType, all custom attributes are read.
			if( attribute == null )
			{
				attributes = method.GetCustomAttributes( false );
			}
			else
			{
				attributes = method.GetCustomAttributes( attribute, false );
			}

			foreach( Attribute thisAttribute in attributes )
			{
				if( IsValid( thisAttribute ) == true )
				{
					assemblyReflector.RaiseOnAttributeDiscovered( this, thisAttribute, method );
				}
			}
		}


		/// <summary>
		/// Extracts an attribute from the specified PropertyInfo.
		/// </summary>
		/// <param name="property">The PropertyInfo instance to examine</param>
		public void Extract( PropertyInfo property )
		{
			object[] attributes = null;

			// With no type filter set by OfType, all custom attributes are read.
			if( attribute == null )
			{
				attributes = property.GetCustomAttributes( false );
			}
			else
			{
				attributes = property.GetCustomAttributes( attribute, false );
			}

			foreach( Attribute thisAttribute in attributes )
			{
				if( IsValid( thisAttribute ) == true )
				{
					assemblyReflector.RaiseOnAttributeDiscovered( this, thisAttribute, property );
				}
			}
		}

		
		/// <summary>
		/// Extracts an attribute from the specified Type.
		/// </summary>
		/// <param name="type">The Type instance to examine</param>
		public void Extract( Type type )
		{
			object[] attributes = null;

			// With no type filter set by OfType, all custom attributes are read.
			if( attribute == null )
			{
				attributes = type.GetCustomAttributes( false );
			}
			else
			{
				// Inherited type-level attributes are left out because of the false argument.
				attributes = type.GetCustomAttributes( attribute, false );
			}

			foreach( Attribute thisAttribute in attributes )
			{
				if( IsValid( thisAttribute ) == true )
				{
					assemblyReflector.RaiseOnAttributeDiscovered( this, thisAttribute, type );
				}
			}
		}
		

		/// <summary>
		/// Causes the assembly reflector to look for instances of the 
		/// specified Attribute using the default BindingFlags.
		/// </summary>
		/// <param name="attribute">The type of Attribute to look for.</param>
		public void OfType( Type attribute )
		{
			OfType( attribute, this.bindingFlags );
		}


		/// <summary>
		/// Causes the assembly reflector to look for instances of the 
		/// specified Attribute using a specified BindingFlags.
		/// </summary>
		/// <param name="attribute">The type of Attribute to look for.</param>
		/// <param name="bindingFlags">The BindingFlags to impose on the examination.</param>
		public void OfType( Type attribute, BindingFlags bindingFlags )
		{
			// The type filter limits the Extract calls of this examination only.
			this.attribute = attribute ;
			// This also replaces this parser's own rule, so every attribute of the given type is
			// reported.
			assemblyReflector.DefaultValidationRule = new AlwaysReturnTrueRule();
			
			assemblyReflector.BindingFlags = bindingFlags;
			// Throws if no assembly is loaded, leaving every parser's rule as the always-true
			// default.
			assemblyReflector.Assemblies.Examine();
			this.attribute = null;
			// Leaves every parser rejecting all names until a new search sets a rule.
			assemblyReflector.DefaultValidationRule = new AlwaysReturnFalseRule();
		}


		/// <summary>
		/// Raises the event indicating that an event was discovered by the AssemblyReflector instance.
		/// </summary>
		/// <param name="source">The instance of the class raising the event.</param>
		/// <param name="member">The instance of the EventInfo instance.</param>
		protected internal override void RaiseNotificationEvent( object source, MemberInfo member )
		{
			assemblyReflector.RaiseOnEventDiscovered( this, (EventInfo)member );
		}


		/// <summary>
		/// Indicates whether or not the attribute instance is valid based on one or more 
		/// assertion rules imposed on the AssemblyReflector.
		/// </summary>
		/// <param name="attribute">Attribute to be examined for a match by the validation rule.</param>
		/// <returns>True or false indicating whether the attribute is a match.</returns>
		protected internal bool IsValid( Attribute attribute )
		{
			// ToString on most attributes gives the full type name, e.g.
			// "System.ObsoleteAttribute", so Named needs the namespace too.
			return validationRule.Assert( attribute.ToString() );
		}
		
		/// <summary>
		/// Wires up the reflection events for the ObjectModel.
		/// </summary>
		private void WireUpEvents()
		{
			// Attribute parsing depends on these events.
			assemblyReflector.OnConstructorDiscovered += new AssemblyReflector.ConstructorDiscoveredEventHandler( OnConstructorDiscovered );
			assemblyReflector.OnEventDiscovered += new AssemblyReflector.EventDiscoveredEventHandler( OnEventDiscovered );
			assemblyReflector.OnFieldDiscovered += new AssemblyReflector.FieldDiscoveredEventHandler( OnFieldDiscovered );
			assemblyReflector.OnMethodDiscovered += new AssemblyReflector.MethodDiscoveredEventHandler( OnMethodDiscovered );
			assemblyReflector.OnPropertyDiscovered += new AssemblyReflector.PropertyDiscoveredEventHandler( OnPropertyDiscovered );
			assemblyReflector.OnTypeDiscovered += new AssemblyReflector.TypeDiscoveredEventHandler( OnTypeDiscovered );
		}


		/// <summary>
		/// Unwires the reflection events for the ObjectModel.
		/// </summary>
		private void UnWireEvents()
		{
			// Each new delegate is equal to the one added, so the matching handler is removed.
			assemblyReflector.OnConstructorDiscovered -= new AssemblyReflector.ConstructorDiscoveredEventHandler( OnConstructorDiscovered );
			assemblyReflector.OnEventDiscovered -= new AssemblyReflector.EventDiscoveredEventHandler( OnEventDiscovered );
			assemblyReflector.OnFieldDiscovered -= new AssemblyReflector.FieldDiscoveredEventHandler( OnFieldDiscovered );
			assemblyReflector.OnMethodDiscovered -= new AssemblyReflector.MethodDiscoveredEventHandler( OnMethodDiscovered );
			assemblyReflector.OnPropertyDiscovered -= new AssemblyReflector.PropertyDiscoveredEventHandler( OnPropertyDiscovered );
			assemblyReflector.OnTypeDiscovered -= new AssemblyReflector.TypeDiscoveredEventHandler( OnTypeDiscovered );
		}


		/// <summary>
		/// Handler for the OnConstructorDiscovered event - extracts the attributes of the discovered constructor.
		/// </summary>
		/// <param name="sender">The instance raising the event.</param>
		/// <param name="e">The ConstructorInfoEventArgs containing the discovered ConstructorInfo.</param>
		private void OnConstructorDiscovered( object sender, ConstructorInfoEventArgs e )
		{
			// Runs for every constructor the constructor parser reports.
			Extract( e.Constructor );
		}
	

		/// <summary>
		/// Handler for the OnEventDiscovered event - extracts the attributes of the discovered event.
		/// </summary>
		/// <param name="sender">The instance raising the event.</param>
		/// <param name="e">The EventInfoEventArgs containing the discovered EventInfo.</param>
		private void OnEventDiscovered( object sender, EventInfoEventArgs e )
		{
			Extract( e.EventInfo );
		}
	

		/// <summary>
		/// Handler for the OnFieldDiscovered event - extracts the attributes of the discovered field.
		/// </summary>
		/// <param name="sender">The instance raising the event.</param>
		/// <param name="e">The FieldInfoEventArgs containing the discovered FieldInfo.</param>
		private void OnFieldDiscovered( object sender, FieldInfoEventArgs e )
		{
			Extract( e.Field );
		}
	

		/// <summary>
		/// Handler for the OnMethodDiscovered event - extracts the attributes of the discovered method.
		/// </summary>
		/// <param name="sender">The instance raising the event.</param>
		/// <param name="e">The MethodInfoEventArgs containing the discovered MethodInfo.</param>
		private void OnMethodDiscovered( object sender, MethodInfoEventArgs e )
		{
			Extract( e.Method );
		}


		/// <summary>
		/// Handler for the OnPropertyDiscovered event - extracts the attributes of the discovered property.
		/// </summary>
		/// <param name="sender">The instance raising the event.</param>
		/// <param name="e">The PropertyInfoEventArgs containing the discovered PropertyInfo.</param>
		private void OnPropertyDiscovered( object sender, PropertyInfoEventArgs e )
		{
			Extract( e.Property );
		}


		/// <summary>
		/// Handler for the OnTypeDiscovered event - extracts the attributes of the discovered type.
		/// </summary>
		/// <param name="sender">The instance raising the event.</param>
		/// <param name="e">The TypeEventArgs containing the discovered Type.</param>
		private void OnTypeDiscovered( object sender, TypeEventArgs e )
		{
			// Both top-level and discovered types pass through here; nested types and interfaces
			// raise other events.
			Extract( e.Type );
		}
	}
}
