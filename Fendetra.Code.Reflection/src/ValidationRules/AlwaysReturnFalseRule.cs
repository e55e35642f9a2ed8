using System;

namespace Fendetra.Code.Reflection.ValidationRules
{
	/// <summary>
	/// This class is nothing more than blackbox for reported test results when utilized in the string comparer type.
	/// </summary>
	public class AlwaysReturnFalseRule : ValidationRuleBase
	{

		/// <summary>
		/// This term is not used in this type; it always returns an empty string and cannot be set.
		/// </summary>
		public override string SearchTerm
		{
			// Always empty, so no search term applies to this rule.
			get{ return string.Empty; }
			// Throws, so search code must not assign a term to this rule.
			set{ throw new NotImplementedException( "This is a special exception IStringParser - it sets the default state and should not be used."); }
		}

		
		/// <summary>
		/// Constructor
		/// </summary>
		public AlwaysReturnFalseRule() : base()
		{
		}
		
		
		/// <summary>
		/// First in a list of many checks performed by the event driven parser. This one always returns false.
		/// </summary>
		/// <returns>Hardcoded FALSE value</returns>
		public override bool Assert( string value )
		{
			// Set as the default after attribute searches so later walks raise nothing.
			return false;
		}
	}
}
