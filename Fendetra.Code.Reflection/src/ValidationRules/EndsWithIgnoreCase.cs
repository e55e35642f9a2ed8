using System;

namespace Fendetra.Code.Reflection.ValidationRules
{
	/// <summary>
	/// StringComparer rule derived type built to check if value matches search criteria specified.
	/// </summary>
	public class EndsWithIgnoreCase : ValidationRuleBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public EndsWithIgnoreCase() : base()
		{
		}

		
		/// <summary>
		/// Processing member that overrides IValidationRule.Assert used to perform the comparison.
		/// </summary>
		/// <param name="value">String use for comparison.</param>
		/// <returns>True if the comparison is true, False if is failed.</returns>
		public override bool Assert( string value )
		{
			// An empty term would match every value, so it is rejected.
			if( searchTerm.Length == 0 )
				throw new InvalidOperationException( "The Search Term must not be empty" );

			bool result = false;

			// Both sides are lowered with the current culture, e.g. "OnLoad" ends with "LOAD".
			if( value.ToLower().EndsWith( searchTerm.ToLower() ) )
			{
				result = true;
			}
			
			return result;
		}
	}
}
