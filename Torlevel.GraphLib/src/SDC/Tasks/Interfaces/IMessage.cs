using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       acl node on the Task.
	///     </summary>
	public interface IMessage : ITask
	{
		/// <summary>
		///       The 'text' XSD attribute is the message that should be logged.
		///     </summary>
		/// <value>string</value>
		string MessageText { get; set; }

		/// <summary>
		///       The 'action' XSD attribute is the message action: write, fail, or warn.
		///     </summary>
		/// <value>messageAction</value>
		messageAction Action { get; set; }

		/// <summary>
		///       The 'newLine' XSD attribute is a flag (0|1|false|true) indicating whether or not write the message on it's own line in the log. Not applicable to non-writes.
		///     </summary>
		/// <value>bool</value>
		bool NewLine { get; set; }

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
