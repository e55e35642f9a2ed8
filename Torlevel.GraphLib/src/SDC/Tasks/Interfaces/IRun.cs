namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       run node on the Task.
	///     </summary>
	public interface IRun : ITask
	{
		/// <summary>
		///       The 'parameters' XSD attribute are any parameters to be passed into the executable at run-time.
		///     </summary>
		/// <value>string</value>
		string Parameters { get; set; }

		/// <summary>
		///       The 'path' XSD attribute is the path to the executable or script to run.
		///     </summary>
		/// <value>string</value>
		string Path { get; set; }

		/// <summary>
		///       The 'workingDirectory' XSD attribute is the path to execute the script from
		///     </summary>
		/// <value>string</value>
		string WorkingDirectory { get; set; }

		/// <summary>
		///       The 'waitForExit' XSD attribute is a flag (0|1|false|true) telling the executable to wait for exit before allowing the next task in a set to continue
		///     </summary>
		/// <value>bool</value>
		bool WaitForExit { get; set; }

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
