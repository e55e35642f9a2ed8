using Fendetra.Build.TaskBuilder.SDC.Tasks.Types;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       installShield node on the Task. Use this task to automate the execution of an InstallShield project
	///     </summary>
	public interface IInstallShield : ITask
	{
		/// <summary>
		///       A set of directory elements ('paths' in XSD) that represent directories that should be excluded from installer ACLs.
		///     </summary>
		/// <value>Task.Dir[]</value>
		Dir[] WriteableDirectories { get; set; }

		/// <summary>
		///       The 'projectFilePath' XSD attribute is the path to the InstallShield project (*.ism) file.
		///     </summary>
		/// <value>string</value>
		string ProjectFilePath { get; set; }

		/// <summary>
		///       The 'releaseName' XSD attribute is the release to build, which determines the output directory where the MSI will be.
		///     </summary>
		/// <value>string</value>
		string ReleaseName { get; set; }

		/// <summary>
		///       The 'releaseConfiguration' XSD attribute is the release configuration to build: 32bit, 64bit, 32bitBeta1, 32bitBeta2, 32bitRC1, etc.
		///     </summary>
		/// <value>string</value>
		string ReleaseConfiguration { get; set; }

		/// <summary>
		///       The 'buildPath' XSD attribute is the root directory where the product source is located.
		///     </summary>
		/// <value>string</value>
		string BuildPath { get; set; }

		/// <summary>
		///       The 'section' XSD attribute an alpha-numeric string identifying this task (may be empty)
		///     </summary>
		/// <value>string</value>
		string Section { get; set; }

		/// <summary>
		///       The 'stopOnError' XSD attribute is a flag (0|1|false|true) indicating whether or not the execution of the task set should discontinue if this task encounters an error.
		///     </summary>
		/// <value>bool</value>
		bool StopOnError { get; set; }
	}
}
