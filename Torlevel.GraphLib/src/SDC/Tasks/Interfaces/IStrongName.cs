using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Types;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       StrongName node on the Task.
	///     </summary>
	public interface IStrongName : ITask
	{
		/// <summary>
		///       A set of exclusion elements ('exclusions' in XSD).
		///     </summary>
		/// <value>Exclusion[]</value>
		Exclusion[] Item { get; set; }

		/// <summary>
		///       The 'runtime' XSD attribute.
		///     </summary>
		/// <value>decimal</value>
		decimal Runtime { get; set; }

		/// <summary>
		///       The 'key' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Key { get; set; }

		/// <summary>
		///       The 'path' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string Path { get; set; }

		/// <summary>
		///       The 'pathToFolder' XSD attribute.
		///     </summary>
		/// <value>string</value>
		string PathToFolder { get; set; }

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
