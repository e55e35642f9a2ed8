using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       SqlServer node on the Task.
	///     </summary>
	public interface ISqlServer : ITask
	{
		/// <summary>
		///       The task's child item, held in the designer only.
		///     </summary>
		/// <value>object</value>
		object Item { get; set; }

		/// <summary>
		///       The 'action' XSD attribute.
		///     </summary>
		/// <value>sqlServerAction</value>
		sqlServerAction Action { get; set; }

		/// <summary>
		///       The 'serverName' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string ServerName { get; set; }

		/// <summary>
		///       The 'databaseName' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string DatabaseName { get; set; }

		/// <summary>
		///       The 'connectionString' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string ConnectionString { get; set; }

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
		///       The 'path' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Path { get; set; }

		/// <summary>
		///       The 'sql' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Sql { get; set; }

		/// <summary>
		///       The 'commandTimeout' XSD attribute.
		///     </summary>
		/// <value>int</value>
		int CommandTimeout { get; set; }

		/// <summary>
		///       The 'retryFailures' XSD attribute.
		///     </summary>
		/// <value>bool</value>
		bool RetryFailures { get; set; }

		/// <summary>
		///       The 'rollbackOnError' XSD attribute.
		///     </summary>
		/// <value>bool</value>
		bool RollbackOnError { get; set; }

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
