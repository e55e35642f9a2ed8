using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       File node on the Task.
	///     </summary>
	public interface IFile : ITask
	{
		/// <summary>
		///       The 'action' XSD attribute.
		///     </summary>
		/// <value>fileAction</value>
		fileAction Action { get; set; }

		/// <summary>
		///       The 'attributeName' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string AttributeName { get; set; }

		/// <summary>
		///       The 'destination' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Destination { get; set; }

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
		///       The 'overwrite' XSD attribute.
		///     </summary>
		/// <value>bool</value>
		bool Overwrite { get; set; }

		/// <summary>
		///       The 'path' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Path { get; set; }

		/// <summary>
		///       The 'regularExpression' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string RegularExpression { get; set; }

		/// <summary>
		///       The 'section' XSD attribute an alpha-numeric string identifying this task (may be empty)
		///     </summary>
		/// <value>string</value>
		string Section { get; set; }

		/// <summary>
		///       The 'source' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Source { get; set; }

		/// <summary>
		///       The 'stopOnError' XSD attribute is a flag (0|1|false|true) indicating whether or not the execution of the task set should discontinue if this task encounters an error.
		///     </summary>
		/// <value>bool</value>
		bool StopOnError { get; set; }

		/// <summary>
		///       The 'value' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Value { get; set; }

		/// <summary>
		///       The 'xPath' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string XPath { get; set; }
	}
}
