using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       logOutput node on the Task. Use this task to direct build logs to a specific location.
	///     </summary>
	public interface ILogOutput : ITask
	{
		/// <summary>
		///       The 'path' XSD attribute is an absolute path to a directory in the filesystem where the build logs should be placed.
		///     </summary>
		/// <value>string</value>
		string Path { get; set; }

		/// <summary>
		///       The 'verbose' XSD attribute is a flag (0|1|false|true) indicating whether or detailed logging should be enabled.
		///     </summary>
		/// <value>logOutputVerbose</value>
		logOutputVerbose Verbose { get; set; }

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
