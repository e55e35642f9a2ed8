using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       CabFile node on the Task.
	///     </summary>
	public interface ICabFile : ITask
	{
		/// <summary>
		///       The 'action' XSD attribute.
		///     </summary>
		/// <value>cabFileAction</value>
		cabFileAction Action { get; set; }

		/// <summary>
		///       The 'pathToCabFile' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string PathToCabFile { get; set; }

		/// <summary>
		///       The 'pathToFiles' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string PathToFiles { get; set; }

		/// <summary>
		///       The 'path' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Path { get; set; }

		/// <summary>
		///       The 'fileToExtract' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string FileToExtract { get; set; }

		/// <summary>
		///       The 'overwrite' XSD attribute.
		///     </summary>
		/// <value>bool</value>
		bool Overwrite { get; set; }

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
