using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       VirtualDirectory node on the Task.
	///     </summary>
	public interface IVirtualDirectory : ITask
	{
		/// <summary>
		///       The 'action' XSD attribute.
		///     </summary>
		/// <value>virtualDirectoryAction</value>
		virtualDirectoryAction Action { get; set; }

		/// <summary>
		///       The 'name' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Name { get; set; }

		/// <summary>
		///       The 'path' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Path { get; set; }

		/// <summary>
		///       The 'appPoolId' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string AppPoolId { get; set; }

		/// <summary>
		///       The 'anonymousUserName' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string AnonymousUserName { get; set; }

		/// <summary>
		///       The 'anonymousUserPassword' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string AnonymousUserPassword { get; set; }

		/// <summary>
		///       The 'webSiteName' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string WebSiteName { get; set; }

		/// <summary>
		///       The 'machineName' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string MachineName { get; set; }

		/// <summary>
		///       The 'authFlags' XSD attribute.
		///     </summary>
		/// <value>virtualDirectoryAuthFlags</value>
		virtualDirectoryAuthFlags AuthFlags { get; set; }

		/// <summary>
		///       The 'appCreate' XSD attribute.
		///     </summary>
		/// <value>bool</value>
		bool AppCreate { get; set; }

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
