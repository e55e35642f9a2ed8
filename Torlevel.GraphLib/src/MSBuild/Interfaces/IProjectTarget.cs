using System.Xml;

namespace Fendetra.Build.TaskBuilder.MSBuild.Interfaces
{
	/// <summary>
	/// Container for task execution elements.
	/// </summary>
	public interface IProjectTarget
	{
		#region Interface members

		/// <summary>
		/// Allows task execution in a target.
		/// </summary>
		IProjectTargetTask[] Items
		{
			get;
			set;
		}
		#endregion

		#region Properties

		/// <summary>
		/// The name of the target.
		/// </summary>
		string Name
		{
			get;
			set;
		}

		/// <summary>
		/// A list of targets on which this target depends.
		/// </summary>
		string DependsOnTargets
		{
			// These are run before this target. Each target runs at most once per build, so a
			// shared dependency is not repeated.
			get;
			set;
		}

		/// <summary>
		/// The items from which to find changes.
		/// </summary>
		string Inputs
		{
			// Used with Outputs: the target is skipped when every output is newer than every
			// input.
			get;
			set;
		}

		/// <summary>
		/// The outputs in which to validate changes.
		/// </summary>
		string Outputs
		{
			get;
			set;
		}

		/// <summary>
		/// Specifies whether the condition allows this target to be included during the build.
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
