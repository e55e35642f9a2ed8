using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       ComponentServices node on the Task.
	///     </summary>
	public interface IComponentServices : ITask
	{
		/// <summary>
		///       The 'runtime' XSD attribute.
		///     </summary>
		/// <value>decimal</value>
		decimal Runtime { get; set; }

		/// <summary>
		///       The 'action' XSD attribute.
		///     </summary>
		/// <value>componentServicesAction</value>
		componentServicesAction Action { get; set; }

		/// <summary>
		///       The 'activation' XSD attribute.
		///     </summary>
		/// <value>componentServicesActivation</value>
		componentServicesActivation Activation { get; set; }

		/// <summary>
		///       The 'enforceAccessChecks' XSD attribute.
		///     </summary>
		/// <value>bool</value>
		bool EnforceAccessChecks { get; set; }

		/// <summary>
		///       The 'shutdownAfter' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string ShutdownAfter { get; set; }

		/// <summary>
		///       The 'runForever' XSD attribute.
		///     </summary>
		/// <value>bool</value>
		bool RunForever { get; set; }

		/// <summary>
		///       The 'applicationName' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string ApplicationName { get; set; }

		/// <summary>
		///       The 'componentName' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string ComponentName { get; set; }

		/// <summary>
		///       The 'constructorString' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string ConstructorString { get; set; }

		/// <summary>
		///       The 'identity' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Identity { get; set; }

		/// <summary>
		///       The 'password' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Password { get; set; }

		/// <summary>
		///       The 'path' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Path { get; set; }

		/// <summary>
		///       The 'roleName' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string RoleName { get; set; }

		/// <summary>
		///       The 'userName' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string UserName { get; set; }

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
