using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       BizTalk2004 node on the Task.
	///     </summary>
	public interface IBizTalk2004 : ITask
	{
		/// <summary>
		///       The 'action' XSD attribute.
		///     </summary>
		/// <value>bizTalk2004Action</value>
		bizTalk2004Action Action { get; set; }

		/// <summary>
		///       The 'mgmtDbServer' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string MgmtDbServer { get; set; }

		/// <summary>
		///       The 'mgmtDbName' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string MgmtDbName { get; set; }

		/// <summary>
		///       The 'assemblyPath' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string AssemblyPath { get; set; }

		/// <summary>
		///       The 'assemblyName' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string AssemblyName { get; set; }

		/// <summary>
		///       The 'assemblyVersion' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string AssemblyVersion { get; set; }

		/// <summary>
		///       The 'assemblyCulture' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string AssemblyCulture { get; set; }

		/// <summary>
		///       The 'assemblyPublicKeyToken' XSD attribute.
		///     </summary>
		/// <value>byte[]</value>
		byte[] AssemblyPublicKeyToken { get; set; }

		/// <summary>
		///       The 'install' XSD attribute.
		///     </summary>
		/// <value>bool</value>
		bool Install { get; set; }

		/// <summary>
		///       The 'uninstall' XSD attribute.
		///     </summary>
		/// <value>bool</value>
		bool Uninstall { get; set; }

		/// <summary>
		///       The 'binding' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Binding { get; set; }

		/// <summary>
		///       The 'log' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Log { get; set; }

		/// <summary>
		///       The 'configuration' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Configuration { get; set; }

		/// <summary>
		///       The 'configSchema' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string ConfigSchema { get; set; }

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
