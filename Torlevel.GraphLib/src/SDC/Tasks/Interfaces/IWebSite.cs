using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       WebSite node on the Task.
	///     </summary>
	public interface IWebSite : ITask
	{
		/// <summary>
		///       The 'action' XSD attribute.
		///     </summary>
		/// <value>webSiteAction</value>
		webSiteAction Action { get; set; }

		/// <summary>
		///       The 'authFlags' XSD attribute.
		///     </summary>
		/// <value>webSiteAuthFlags</value>
		webSiteAuthFlags AuthFlags { get; set; }

		/// <summary>
		///       The 'hostName' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string HostName { get; set; }

		/// <summary>
		///       The 'identifier' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Identifier { get; set; }

		/// <summary>
		///       The 'ipAddress' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string IpAddress { get; set; }

		/// <summary>
		///       The 'path' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Path { get; set; }

		/// <summary>
		///       The 'port' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Port { get; set; }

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
