/*
 * Declares a rule whose Assert returns a bool for a string, plus a settable SearchTerm.
 */
namespace Fendetra.Code.Reflection.ValidationRules
{
	/// <summary>
	/// IValidationRule.
	/// </summary>
	public interface IValidationRule
	{
		#region Methods
		bool Assert(string value);
		#endregion Methods

		#region Properties
		string SearchTerm{get; set;}
		#endregion Properties
	}
}
