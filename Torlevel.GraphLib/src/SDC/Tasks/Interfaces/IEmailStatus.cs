using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       EmailStatus node on the Task.
	///     </summary>
	public interface IEmailStatus : ITask
	{
		/// <summary>
		///       The 'subject' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Subject { get; set; }

		/// <summary>
		///       The 'smtpServer' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string SmtpServer { get; set; }

		/// <summary>
		///       The 'mailFrom' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string MailFrom { get; set; }

		/// <summary>
		///       The 'mailTo' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string MailTo { get; set; }

		/// <summary>
		///       The 'complete' XSD attribute.
		///     </summary>
		/// <value>bool</value>
		bool Complete { get; set; }

		/// <summary>
		///       The 'prefix' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Prefix { get; set; }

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
