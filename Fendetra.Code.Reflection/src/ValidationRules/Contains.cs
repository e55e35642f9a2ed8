using System;

namespace Fendetra.Code.Reflection.ValidationRules
{
	/// <summary>
	/// StringComparer rule derived type built to check if value matches search criteria specified.
	/// </summary>
	public class Contains : ValidationRuleBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public Contains() : base()
		{
		}


		/// <summary>
		/// Processing member that overrides IValidationRule.Assert used to perform the comparison.
		/// </summary>
		/// <param name="value">String use for comparison.</param>
		/// <returns>True if the comparison is true, False if is failed.</returns>
		public override bool Assert( string value )
		{
			// An empty term would match everything, so it is rejected.
			if( searchTerm.Length == 0 )
				throw new InvalidOperationException( "The Search Term must not be empty" );

			bool result = false;

			// Ordinal, case-sensitive substring search under the current culture's rules for
			// IndexOf with a string.
			if( value.IndexOf( searchTerm, 0 ) > -1 )
			{
				result = true;
			}
			
			return result;
		}
	}
}
