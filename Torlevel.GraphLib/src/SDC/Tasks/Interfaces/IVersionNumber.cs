using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       VersionNumber node on the Task.
	///     </summary>
	public interface IVersionNumber : ITask
	{
		/// <summary>
		///       The 'onlyIncrementRevision' XSD attribute.
		///     </summary>
		/// <value>bool</value>
		bool OnlyIncrementRevision { get; set; }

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

		/// <summary>
		///       The 'versionName' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string VersionName { get; set; }

		/// <summary>
		///       The 'versionNumberConfigFileLocation' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string VersionNumberConfigFileLocation { get; set; }

		/// <summary>
		///       The 'versionNumberConfigVSSLocation' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string VersionNumberConfigVSSLocation { get; set; }
	}
}
