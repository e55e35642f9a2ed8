using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       Folder node on the Task. Use this task to manage attributes on files, directories, and paths on your system.
	///     </summary>
	public interface IFolder : ITask
	{
		/// <summary>
		///       The 'action' XSD attribute is requried. The directory or file action to be performed.
		///     </summary>
		/// <value>folderAction</value>
		folderAction Action { get; set; }

		/// <summary>
		///       The 'force' XSD attribute is a flag (0|1|false|true) indicating whether or not true is assumed when the task encounters an error.
		///     </summary>
		/// <value>bool</value>
		bool Force { get; set; }

		/// <summary>
		///       The 'path' XSD attribute is an absolute or relative path to a directory or file in the filesystem.
		///     </summary>
		/// <value>string</value>
		string Path { get; set; }

		/// <summary>
		///       The 'source' XSD attribute is the path to the source directory or file.
		///     </summary>
		/// <value>string</value>
		string Source { get; set; }

		/// <summary>
		///       The 'destination' XSD attribute is the path to the destination directory or file.
		///     </summary>
		/// <value>string</value>
		string Destination { get; set; }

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
