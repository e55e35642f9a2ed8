using System;

namespace Fendetra.Code.Reflection.ValidationRules
{
	/// <summary>
	/// This class is nothing more than blackbox for reported test results.
	/// </summary>
	public class AlwaysReturnTrueRule : ValidationRuleBase
	{


		/// <summary>
		/// This term is not nessasary in this type.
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
		public AlwaysReturnTrueRule() : base()
		{
		}

		
		/// <summary>
		/// First in a list of many checks performed by the event driven parser. This one always returns true.
		/// </summary>
		/// <returns>Hardcoded TRUE value</returns>
		public override bool Assert( string value )
		{
			// Used during attribute searches so every member is reported and passed on for
			// attribute extraction.
			return true;
		}
	}
}
