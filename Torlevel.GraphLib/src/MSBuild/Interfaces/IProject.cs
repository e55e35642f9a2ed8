namespace Fendetra.Build.TaskBuilder.MSBuild.Interfaces
{
	/// <summary>
	/// The root element for MSBuild projects is a Project element, with each MSBuild tag as a sub-element, such as PropertyGroup, ItemGroup, or Target. The remainder of the file contains the declarative build information in the form of XML tags.
	/// </summary>
	public interface IProject
	{
		#region Interface members

		/// <summary>
		/// Property group element. Group for property elements.
		/// </summary>
		IProjectPropertyGroup[] PropertyGroup
		{
			// Property groups outside targets are evaluated in document order, before any target
			// runs.
			get;
			set;
		}

		/// <summary>
		/// Item group element. Group for item elements.
		/// </summary>
		IProjectItemGroup[] ItemGroup
		{
			get;
			set;
		}

		/// <summary>
		/// Using task element. Defines a mapping between a task name and its assembly file.
		/// </summary>
		IProjectUsingTask[] UsingTask
		{
			get;
			set;
		}

		/// <summary>
		/// Target element. Container for task execution elements.
		/// </summary>
		IProjectTarget[] Target
		{
			// If two targets share a name, the one defined last replaces the earlier one,
			// including targets brought in by an Import.
			get;
			set;
		}

		/// <summary>
		/// Import element. Used to insert the contents of another project file inline within a project file.
		/// </summary>
		IProjectImport[] Import
		{
			get;
			set;
		}

		/// <summary>
		/// ProjectExtensions element. Contains properties related to the project file that are not required for MSBuild to build the project.
		/// </summary>
		IProjectProjectExtensions[] ProjectExtensions
		{
			get;
			set;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Returns the version of the project.
		/// </summary>
		/// <returns>The project's version.</returns>
		string MSBuildVersion
		{
			get;
			set;
		}

		/// <summary>
		/// The default targets of the project.
		/// </summary>
		string DefaultTargets
		{
			// Semicolon-separated target names, run when no target is requested explicitly.
			get;
			set;
		}

		#endregion
	}
}
