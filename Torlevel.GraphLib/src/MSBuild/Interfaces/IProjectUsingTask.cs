using System.Xml;

namespace Fendetra.Build.TaskBuilder.MSBuild.Interfaces
{
	/// <summary>
	/// Defines a mapping between a task name and its assembly file.
	/// </summary>
	public interface IProjectUsingTask
	{
		#region Interface members

		#endregion

		#region Properties

		/// <summary>
		/// Specifies an assembly reference in the form of the simple name of the assembly.
		/// </summary>
		string AssemblyName
		{
			// MSBuild accepts exactly one of AssemblyName and AssemblyFile, so leave the other
			// unset.
			get;
			set;
		}

		/// <summary>
		/// Specifies the path of the file containing the compiled task handler.
		/// </summary>
		string AssemblyFile
		{
			get;
			set;
		}

		/// <summary>
		/// Specifies the name of the task you are declaring.
		/// </summary>
		string TaskName
		{
			// May include the namespace, to tell apart tasks that share a short name.
			get;
			set;
		}

		/// <summary>
		/// Specifies dynamically whether the condition allows this using element to be included during the build.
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
