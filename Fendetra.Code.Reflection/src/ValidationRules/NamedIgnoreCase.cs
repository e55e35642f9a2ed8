using System;

namespace Fendetra.Code.Reflection.ValidationRules
{
	/// <summary>
	/// StringComparer rule derived type built to check if value matches search criteria specified.
	/// </summary>
	public class NamedIgnoreCase : ValidationRuleBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public NamedIgnoreCase() : base()
		{
		}


		/// <summary>
		/// Processing member that overrides IValidationRule.Assert used to perform the comparison.
		/// </summary>
		/// <param name="value">String use for comparison.</param>
		/// <returns>True if the comparison is true, False if is failed.</returns>
		public override bool Assert( string value )
		{
			// Rejected for consistency, since no name is empty.
			if( searchTerm.Length == 0 )
				throw new InvalidOperationException( "The Search Term must not be empty" );

			bool result = false;

			// Culture-based lowering, so "getname" matches "GetName".
			if( value.ToLower() == searchTerm.ToLower() )
			{
				result = true;
			}
			
			return result;
		}
	}
}
