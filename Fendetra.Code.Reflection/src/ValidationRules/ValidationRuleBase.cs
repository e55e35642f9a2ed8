using System;

namespace Fendetra.Code.Reflection.ValidationRules
{
	/// <summary>
	/// Class containing wiring helper elements for establishing validation rule 
	/// string comparers.
	/// </summary>
	public class ValidationRuleBase : IValidationRule
	{
		/// <summary>
		/// Value to use as search criteria for string comparers.
		/// </summary>
		public virtual string SearchTerm
		{
			// Empty until set; every comparing rule throws on an empty term.
			get{ return searchTerm; }
			set{ searchTerm = value; }
		}


		/// <summary>
		/// Member storing value to use as search criteria for string comparers.
		/// </summary>
		protected internal string searchTerm = string.Empty;

		
		/// <summary>
		/// Constructor
		/// </summary>
		public ValidationRuleBase()
		{
		}
		

		/// <summary>
		/// Overridable behavior member - Derived objects should override this member to provide 
		/// the specific string comparer.
		/// </summary>
		/// <param name="value">The string value to compare to</param>
		/// <returns>True or false value</returns>
		public virtual bool Assert( string value )
		{
			// Throws so a rule that does not override Assert fails loudly instead of matching
			// nothing.
			throw new NotImplementedException( "Override this method in a derived type to implement" );
		}
	}
}
