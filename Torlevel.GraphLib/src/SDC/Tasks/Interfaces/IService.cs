using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       service node on the Task. Use this task to start, stop, install, removed, or assign security descriptors to services on your system.
	///     </summary>
	public interface IService : ITask
	{
		/// <summary>
		///       The 'action' XSD attribute is the service action: start, stop, pause, resume, install, remove, or sd.
		///     </summary>
		/// <value>serviceAction</value>
		serviceAction Action { get; set; }

		/// <summary>
		///       The 'name' XSD attribute is the name of the service to work with.
		///     </summary>
		/// <value>string</value>
		string Name { get; set; }

		/// <summary>
		///       The 'identity' XSD attribute is the user identity under which the service should run when installing or modifying it -- leave empty for machine account.
		///     </summary>
		/// <value>string</value>
		string Identity { get; set; }

		/// <summary>
		///       The 'password' XSD attribute is the password for the service identity (when installing service).
		///     </summary>
		/// <value>string</value>
		string Password { get; set; }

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
