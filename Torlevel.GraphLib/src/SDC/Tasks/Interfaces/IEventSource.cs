using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       EventSource node on the Task.
	///     </summary>
	public interface IEventSource : ITask
	{
		/// <summary>
		///       The 'action' XSD attribute.
		///     </summary>
		/// <value>eventSourceAction</value>
		eventSourceAction Action { get; set; }

		/// <summary>
		///       The 'source' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Source { get; set; }

		/// <summary>
		///       The 'logName' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string LogName { get; set; }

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
