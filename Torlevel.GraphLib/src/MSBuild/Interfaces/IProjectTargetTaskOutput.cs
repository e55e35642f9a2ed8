using System.Xml;

namespace Fendetra.Build.TaskBuilder.MSBuild.Interfaces
{
	/// <summary>
	/// Describes an Project Target Task Output element
	/// </summary>
	public interface IProjectTargetTaskOutput
	{
		#region Interface members

		#endregion

		#region Properties

		/// <summary>
		/// Specifies the name of a task output parameter.
		/// </summary>
		string TaskParameter
		{
			// Must name an output parameter of the enclosing task.
			get;
			set;
		}

		/// <summary>
		/// Specifies the item to which to assign the contents of a task output parameter.
		/// </summary>
		string ItemName
		{
			// MSBuild requires exactly one of ItemName and PropertyName on each Output element.
			// Setting both, or neither, is an error.
			get;
			set;
		}

		/// <summary>
		/// Specifies the property to which to assign the contents of a task output parameter.
		/// </summary>
		string PropertyName
		{
			get;
			set;
		}

		/// <summary>
		/// Specifies whether the condition allows this element to be included during the target execution.
		/// </summary>
		string Condition
		{
			get;
			set;
		}

		/// <summary>
		/// Returns a collection of XmlAttributes.
		/// </summary>
		XmlAttribute[] AnyAttr
		{
			get;
			set;
		}
		#endregion
	}
}
