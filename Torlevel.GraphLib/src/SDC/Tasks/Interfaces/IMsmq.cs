using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       msmq node on the Task. Use this task to create MSMQ queues.
	///     </summary>
	public interface IMsmq : ITask
	{
		/// <summary>
		///       The 'action' XSD attribute is a valid MSMQ queue action.
		///     </summary>
		/// <value>msmqAction</value>
		msmqAction Action { get; set; }

		/// <summary>
		///       The 'queuePath' XSD attribute is the full MSMQ path of the queue.
		///     </summary>
		/// <value>string</value>
		string QueuePath { get; set; }

		/// <summary>
		///       The 'queueLabel' XSD attribute is the friendly human label of your queue.
		///     </summary>
		/// <value>string</value>
		string QueueLabel { get; set; }

		/// <summary>
		///       The 'transactionsEnabled' XSD attribute a flag (either 1|0|true|false) indicating whether transactions should or should not be enabled on the queue.
		///     </summary>
		/// <value>bool</value>
		bool TransactionsEnabled { get; set; }

		/// <summary>
		///       The 'userName' XSD attribute is the user to be granted the access right on the queue.
		///     </summary>
		/// <value>string</value>
		string UserName { get; set; }

		/// <summary>
		///       The 'accessRight' XSD attribute is the right to be granted (or denied) to the user on the queue.
		///     </summary>
		/// <value>msmqAccessRight</value>
		msmqAccessRight AccessRight { get; set; }

		/// <summary>
		///       The 'denyPermission' XSD attribute is a flag (either 1|0|true|false) indicating if the AccessRight should be granted or denied in the related DACL.
		///     </summary>
		/// <value>bool</value>
		bool DenyPermission { get; set; }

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
