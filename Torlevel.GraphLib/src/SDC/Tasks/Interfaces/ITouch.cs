using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       Touch node on the Task.
	///     </summary>
	public interface ITouch : ITask
	{
		/// <summary>
		///       The 'path' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Path { get; set; }

		/// <summary>
		///       The 'dateTime' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string DateTime { get; set; }

		/// <summary>
		///       The 'force' XSD attribute.
		///     </summary>
		/// <value>bool</value>
		bool Force { get; set; }

		/// <summary>
		///       The 'mask' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Mask { get; set; }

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
