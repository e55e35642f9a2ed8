using System.Xml;

namespace Fendetra.Build.TaskBuilder.MSBuild.Interfaces
{
	/// <summary>
	/// Allows task execution in a target.
	/// </summary>
	public interface IProjectTargetTask
	{
		#region Interface members

		/// <summary>
		/// The output elements of the task.
		/// </summary>
		IProjectTargetTaskOutput[] Output
		{
			get;
			set;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Specifies whether the condition allows this task to be included during the build.
		/// </summary>
		string Condition
		{
			get;
			set;
		}

		/// <summary>
		/// Provides the capability to continue executing subsequent projects even if errors occur in one
		/// </summary>
		bool ContinueOnError
		{
			get;
			set;
		}
		/// <summary>
		/// A bool has no null state, so this flag records whether ContinueOnError was given at all.
		/// Keep the two in step.
		/// </summary>
		bool ContinueOnErrorSpecified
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
