using Fendetra.Build.TaskBuilder.SDC.Tasks.Types;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       nDoc node on the Task. Use this task to create the necessary nDoc.cfg to send to the NDoc build task
	///     </summary>
	public interface INDoc : ITask
	{
		/// <summary>
		///       A set of exclusion elements that represent files, folders, or rules that should be excluded from NDoc reports.
		///     </summary>
		/// <value>Task.Exclusion[]</value>
		Exclusion[] Item { get; set; }

		/// <summary>
		///       The 'projectFilePath' XSD attribute is the path to the ndoc project file (and properties, as of NDoc 1.36)
		///     </summary>
		/// <value>string</value>
		string ProjectFilePath { get; set; }

		/// <summary>
		///       The 'outputFilePath' XSD attribute is the file path that the nDoc report should be written to.
		///     </summary>
		/// <value>string</value>
		string OutputFilePath { get; set; }

		/// <summary>
		///       The 'assemblyPath' XSD attribute is the fully-qualified path to the assembly being documented.
		///     </summary>
		/// <value>string</value>
		string AssemblyPath { get; set; }

		/// <summary>
		///       The 'path' XSD attribute is the path and file name where the ndoc.cfg build file should go
		///     </summary>
		/// <value>string</value>
		string Path { get; set; }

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
