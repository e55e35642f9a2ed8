using System.Reflection;
using Fendetra.Code.Reflection.EventArgs;
using Fendetra.Code.Reflection.ValidationRules;

namespace Fendetra.Code.Reflection.MemberParsers
{
	/// <summary>
	/// Shared search logic for member parsers; derived types decide which event a match raises.
	/// </summary>
	public class MemberParserBase : IFind
	{
		/// <summary>
		/// Holds a reference to the current BindingFlag enum.
		/// </summary>
		private BindingFlags bindingFlags = ( BindingFlags.Instance | BindingFlags.Public );

		
		/// <summary>
		/// Holds a reference to the AssemblyReflector
		/// </summary>
		protected internal AssemblyReflector assemblyReflector = null;


		/// <summary>
		/// Holds a reference to the validation rule being used to assert string comparisons.
		/// </summary>
		protected internal IValidationRule validationRule = null;
		
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="assemblyReflector">The assemblyReflector instance that will be used to perform the examinations.</param>
		public MemberParserBase( AssemblyReflector assemblyReflector )
		{
			// Each parser subscribes in its constructor, so the reflector keeps every parser alive
			// for its own lifetime.
			this.assemblyReflector = assemblyReflector;
			// Starts from the reflector's default until a search or a rule change replaces it.
			validationRule = assemblyReflector.defaultValidationRule;
			// Later changes to the default rule replace this parser's rule, including any rule a
			// search has set.
			this.assemblyReflector.OnValidationRuleChange += new AssemblyReflector.ValidationRuleChangeEventHandler( OnValidationRuleChange );
		}


		/// <summary>
		/// Causes the assembly reflector to look for members containing the specified value.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		public void Contains( string value )
		{
			// Case-sensitive by default with Instance | Public binding.
			this.Contains( value, false, bindingFlags );
		}


		/// <summary>
		/// Causes the assembly reflector to look for members containing the 
		/// specified value using the default BindingFlags.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		/// <param name="ignoreCase">Whether the comparison ignores case.</param>
		public void Contains( string value, bool ignoreCase )
		{
			this.Contains( value, ignoreCase, bindingFlags );
		}


		/// <summary>
		/// Causes the assembly reflector to look for members containing the specified value.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		public void Contains( string value, BindingFlags bindingFlags )
		{
			this.Contains( value, false, bindingFlags );
		}


		/// <summary>
		/// Causes the assembly reflector to look for members containing the 
		/// specified value using a specified BindingFlags.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		/// <param name="ignoreCase">Whether the comparison ignores case.</param>
		/// <param name="bindingFlags">The BindingFlags to impose on the examination.</param>
		public virtual void Contains( string value, bool ignoreCase, BindingFlags bindingFlags )
		{
			// Binding flags live on the reflector, so this changes them for every parser and later
			// searches.
			assemblyReflector.BindingFlags = bindingFlags;

			if( ignoreCase == true )
			{
				// Only this parser's rule changes; the other parsers keep their own rules during
				// the walk.
				validationRule = new ContainsIgnoreCase();
			}
			else
			{
				validationRule = new Contains();
			}
			
			// An empty value makes every comparing rule throw on its first Assert.
			validationRule.SearchTerm = value;
			// Walks all loaded assemblies and throws if none have been loaded.
			assemblyReflector.Assemblies.Examine();
		}


		/// <summary>
		/// Causes the assembly reflector to look for members ending with the specified value.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		public void EndsWith( string value )
		{
			this.EndsWith( value, false, bindingFlags );
		}


		/// <summary>
		/// Causes the assembly reflector to look for members ending with the specified value using 
		/// the default BindingFlags.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		/// <param name="ignoreCase">Whether the comparison ignores case.</param>
		public void EndsWith( string value, bool ignoreCase )
		{
			this.EndsWith( value, ignoreCase, bindingFlags );
		}

		
		/// <summary>
		/// Causes the assembly reflector to look for members ending with the specified value.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		public void EndsWith( string value, BindingFlags bindingFlags )
		{
			this.EndsWith( value, false, bindingFlags );
		}


		/// <summary>
		/// Causes the assembly reflector to look for members ending with the 
		/// specified value using a specified BindingFlags.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		public virtual void EndsWith( string value, bool ignoreCase, BindingFlags bindingFlags )
		{
			// Binding flags live on the reflector, so this changes them for every parser and later
			// searches.
			assemblyReflector.BindingFlags = bindingFlags;

			if( ignoreCase == true )
			{
				validationRule = new EndsWithIgnoreCase();
			}
			else
			{
				validationRule = new EndsWith();
			}
			
			validationRule.SearchTerm = value;
			// Walks all loaded assemblies and throws if none have been loaded.
			assemblyReflector.Assemblies.Examine();
		}


		/// <summary>
		/// Causes the assembly reflector to look for members having the specified value.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		public void Named( string value )
		{
			this.Named( value, false, bindingFlags );
		}


		/// <summary>
		/// Causes the assembly reflector to look for members having the 
		/// specified value using the default BindingFlags.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		/// <param name="ignoreCase">Whether the comparison ignores case.</param>
		public void Named( string value, bool ignoreCase )
		{
			this.Named( value, ignoreCase, bindingFlags );
		}
		
		
		/// <summary>
		/// Causes the assembly reflector to look for members having the specified value using the 
		/// specified BindingFlags.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		public void Named( string value, BindingFlags bindingFlags )
		{
			this.Named( value, false, bindingFlags );
		}


		/// <summary>
		/// Causes the assembly reflector to look for members having the 
		/// specified value using a specified BindingFlags.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		/// <param name="ignoreCase">Whether the comparison ignores case.</param>
		public virtual void Named( string value, bool ignoreCase, BindingFlags bindingFlags )
		{
			// Binding flags live on the reflector, so this changes them for every parser and later
			// searches.
			assemblyReflector.BindingFlags = bindingFlags;

			if( ignoreCase == true )
			{
				validationRule = new NamedIgnoreCase();
			}
			else
			{
				// Named needs an exact whole-name match, unlike Contains.
				validationRule = new Named();
			}
			
			validationRule.SearchTerm = value;
			// Walks all loaded assemblies and throws if none have been loaded.
			assemblyReflector.Assemblies.Examine();
		}


		/// <summary>
		/// Causes the assembly reflector to look for members staring with the specified value.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		public void StartsWith( string value )
		{
			this.StartsWith( value, false, bindingFlags );
		}


		/// <summary>
		/// Causes the assembly reflector to look for members staring with the 
		/// specified value using the default BindingFlags.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		/// <param name="ignoreCase">Whether the comparison ignores case.</param>
		public void StartsWith( string value, bool ignoreCase )
		{
			this.StartsWith( value, ignoreCase, bindingFlags );
		}

		
		/// <summary>
		/// Causes the assembly reflector to look for members staring with the specified value.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		public void StartsWith( string value, BindingFlags bindingFlags )
		{
			this.StartsWith( value, false, bindingFlags );
		}


		/// <summary>
		/// Causes the assembly reflector to look for members staring with the 
		/// specified value using a specified BindingFlags.
		/// </summary>
		/// <param name="value">The value to search for.</param>
		public virtual void StartsWith( string value, bool ignoreCase, BindingFlags bindingFlags )
		{
			// Binding flags live on the reflector, so this changes them for every parser and later
			// searches.
			assemblyReflector.BindingFlags = bindingFlags;
			if( ignoreCase == true )
			{
				validationRule = new StartsWithIgnoreCase();
			}
			else
			{
				validationRule = new StartsWith();
			}

			validationRule.SearchTerm = value;
			// Walks all loaded assemblies and throws if none have been loaded.
			assemblyReflector.Assemblies.Examine();
		}

		
		/// <summary>
		/// Imposes the specified BindingFlags on the examination.
		/// </summary>
		/// <param name="bindingFlags">The BindingFlags to impose on the examination.</param>
		public void WithBindingFlags( BindingFlags bindingFlags )
		{
			// Runs a walk with each parser's current rule; the search term is not changed.
			assemblyReflector.BindingFlags = bindingFlags;
			assemblyReflector.Assemblies.Examine();
		}


		/// <summary>
		/// Examines a MemberInfo array to see if there is a match based on the setting established in the 
		/// validation rule.
		/// </summary>
		/// <param name="members">The array of MemberInfo instances to examine for a match.</param>
		protected internal void Examine( MemberInfo[] members )
		{
			// An empty array raises nothing.
			foreach( MemberInfo member in members )
			{
				// Matching uses MemberInfo.Name only, so the namespace and declaring type are
				// ignored.
				if( IsValid( member ) == true )
				{
					RaiseNotificationEvent( this, member );
				}
			}
		}


		/// <summary>
		/// This member determines which event is raised - This should be overriden in all 
		/// derived types to raise the appropriate event. 
		/// </summary>
		/// <param name="source">The instance of the class raising the event.</param>
		/// <param name="member">The instance of the MemberInfo that was discovered.</param>
		protected internal virtual void RaiseNotificationEvent( object source, MemberInfo member )
		{
			// Throws so a parser that does not override this fails on its first match instead of
			// dropping it.
			throw new System.NotImplementedException( "Inherit and override this method" );
		}


		/// <summary> 
		/// Determines if the specified member is a match based on the specified 
		/// validation criteria.
		/// </summary>
		/// <param name="member">The MemberInfo instance to be examined.</param>
		/// <returns>True or false indicating whether the member is a match based on the specified string comparison.</returns>
		protected internal virtual bool IsValid( MemberInfo member )
		{
			// Throws if no rule has been set yet.
			return validationRule.Assert( member.Name );
		}
		

		/// <summary>
		/// Event handler for the OnValidationRuleChange event - triggered when the DefaultValidationRule root property is changed.
		/// Causes each instance of the MemberParser types (except the AssemblParser)  involved in reflection to take 
		/// on the same validation rule rule as the root property.
		/// </summary>
		/// <param name="sender">The instance of the AssemblyReflector type raising the event.</param>
		/// <param name="e">The ValidationRuleEventArgs instance containing an instance of the DefaultValidationRule root property.</param>
		private void OnValidationRuleChange( object sender, ValidationRuleEventArgs e )
		{
			// Replaces any rule this parser set for its own search.
			validationRule = e.ValidationRule;
		}
	}
}
