using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       ZipFile node on the Task.
	///     </summary>
	public interface IZipFile : ITask
	{
		/// <summary>
		///       The action that will be taken by this task on the zip file.
		///     </summary>
		/// <value>zipFileAction</value>
		zipFileAction Action { get; set; }

		/// <summary>
		///       A fully qualified path to a Zip File. Used when creating a zip file, this value has an OR option with the name.
		///     </summary>
		/// <value>string</value>
		string PathToZipFile { get; set; }

		/// <summary>
		///       Only used when extracting files from a zip file. Will extract files to the path speciifed.
		///     </summary>
		/// <value>string</value>
		string Path { get; set; }

		/// <summary>
		///       Used when creating a zip file, this value has an OR option with the name. Will create a zip file from a compilation of files found in the path indicated.
		///     </summary>
		/// <value>string</value>
		string PathToFiles { get; set; }

		/// <summary>
		///       Only used when extracting files from a zip file. Will extract the files to the path specified.
		///     </summary>
		/// <value>string</value>
		string FileToExtract { get; set; }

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
