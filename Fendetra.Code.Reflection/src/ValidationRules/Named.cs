using System;

namespace Fendetra.Code.Reflection.ValidationRules
{

	/// <summary>
	/// StringComparer rule derived type built to check if value matches search criteria specified.
	/// </summary>
	public class Named : ValidationRuleBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public Named() : base()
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

			// Ordinal, case-sensitive equality of the whole string.
			if( value == searchTerm )
			{
				result = true;
			}
			
			return result;
		}
	}
}
