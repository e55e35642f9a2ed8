using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       WebServiceExtension node on the Task.
	///     </summary>
	public interface IWebServiceExtension : ITask
	{
		/// <summary>
		///       The action that will be taken on this Web Service Extension.
		///     </summary>
		/// <value>webServiceExtensionAction</value>
		webServiceExtensionAction Action { get; set; }

		/// <summary>
		///       A fully qualified System Path to a file or folder. Path's can be entered as the full path such as C:\Test\MyFile.dll or you can define a SystemPathVariable, for example:[WebDir]\MyFile.dll.
		///     </summary>
		/// <value>string</value>
		string Path { get; set; }

		/// <summary>
		///       The name of the Web Service Extensions.
		///     </summary>
		/// <value>string</value>
		string Description { get; set; }

		/// <summary>
		///       The permission that should be granted for the files.
		///     </summary>
		/// <value>webServiceExtensionPermission</value>
		webServiceExtensionPermission Permission { get; set; }

		/// <summary>
		///       Indicates whether the Web Service Extension is deletable or not.
		///     </summary>
		/// <value>bool</value>
		bool Deleteable { get; set; }

		/// <summary>
		///       Required when deleteable is set to false. This is able to be set to any value you prefer - it's just a key that is stored in the registry.
		///     </summary>
		/// <value>string</value>
		string GroupID { get; set; }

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
