using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       sourceControl node on the Task. Use this task to update or checkin code prior to a build.
	///     </summary>
	public interface ISourceControl : ITask
	{
		/// <summary>
		///       The 'workingDirectory' XSD attribute is the path to the directory where all files should end up.  Some SCM systems may auto-manage sub-folders (eg. svn)
		///     </summary>
		/// <value>string</value>
		string WorkingDirectory { get; set; }

		/// <summary>
		///       The 'integrate' XSD attribute is a flag (0|1|false|true) that determines whether or not a svnintegrate command should be run after a commit. This does NOT apply to automatic integrations from VSS
		///     </summary>
		/// <value>string</value>
		string Integrate { get; set; }

		/// <summary>
		///       The 'branchName' XSD attribute is the branch name to update if called for.
		///     </summary>
		/// <value>string</value>
		string BranchName { get; set; }

		/// <summary>
		///       The 'buildTemplate' XSD attribute is a regex pattern that is used to timestamp commits in the project's nickname (only for releases and used for builds for systems other than SVN for now)
		///     </summary>
		/// <value>string</value>
		string BuildTemplate { get; set; }

		/// <summary>
		///       The 'action' XSD attribute is the sourceControl action to perform.
		///     </summary>
		/// <value>sourceControlAction</value>
		sourceControlAction Action { get; set; }

		/// <summary>
		///       The 'username' XSD attribute is the username that is performing build actions on the version control system
		///     </summary>
		/// <value>string</value>
		string Username { get; set; }

		/// <summary>
		///       The 'changeInterval' XSD attribute number of seconds to inspect when identifying a change
		///     </summary>
		/// <value>string</value>
		string ChangeInterval { get; set; }

		/// <summary>
		///       The 'system' XSD attribute is the source control system to utilize
		///     </summary>
		/// <value>sourceControlSystem</value>
		sourceControlSystem System { get; set; }

		/// <summary>
		///       The 'devTemplate' XSD attribute is a regex pattern that is used to timestamp commits in the project's nickname (only for releases and used for builds for systems other than SVN for now)
		///     </summary>
		/// <value>string</value>
		string DevTemplate { get; set; }

		/// <summary>
		///       The 'database' XSD attribute is the name of the project in the version control system (SVN Repository, VSS Database, or CVS database?)
		///     </summary>
		/// <value>string</value>
		string Database { get; set; }

		/// <summary>
		///       The 'label' XSD attribute is the label to be created as a copy of the project being executed (useful for producing beta's and RC's)
		///     </summary>
		/// <value>string</value>
		string Label { get; set; }

		/// <summary>
		///       The 'project' XSD attribute is the name of the directory that will utilize the SCM configuration. This may be a Visual SourceSafe project, or a Subversion embedded project.
		///     </summary>
		/// <value>string</value>
		string Project { get; set; }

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
