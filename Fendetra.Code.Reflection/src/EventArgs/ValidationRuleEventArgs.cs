using System;


using Fendetra.Code.Reflection.ValidationRules;

namespace Fendetra.Code.Reflection.EventArgs
{
	/// <summary>
	/// Summary description for ValidationRuleEventArgs.
	/// </summary>
	public class ValidationRuleEventArgs : System.EventArgs
	{
		/// <summary>
		/// Contains the validation rule being published with the Event.
		/// </summary>
		public IValidationRule ValidationRule
		{
			// Every member parser copies this rule into its own validationRule when the event
			// fires.
			get{ return validationRule; }
		}


		/// <summary>
		/// Holds the validation rule to be published.
		/// </summary>
		private IValidationRule validationRule = null;

		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="validationRule">The validation rule being published in the event.</param>
		public ValidationRuleEventArgs( IValidationRule validationRule )
		{	
			// Stored as given; a null rule would make later Assert calls throw.
			this.validationRule = validationRule;
		}
	}
}
