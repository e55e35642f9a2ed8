using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       performanceCounters node on the Task. Use this task to manage performance counters on the operating system (XP/IIS5 only).
	///     </summary>
	public interface IPerformanceCounters : ITask
	{
		/// <summary>
		///       The 'action' XSD attribute is the action to perform on the performance counters in question: load or unload.
		///     </summary>
		/// <value>performanceCountersAction</value>
		performanceCountersAction Action { get; set; }

		/// <summary>
		///       The 'path' XSD attribute is the path of the performance counters: \\machinename\category\instance\counter
		///     </summary>
		/// <value>string</value>
		string Path { get; set; }

		/// <summary>
		///       The 'schemaPath' XSD attribute is the installutil schema file -- empty during the unload
		///     </summary>
		/// <value>string</value>
		string SchemaPath { get; set; }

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
