using Fendetra.Build.TaskBuilder.SDC.Tasks.Types;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       fxCop node on the Task. Use this task to create the necessary fxCop.cfg to send to the fxCop build task
	///     </summary>
	public interface IFxCop : ITask
	{
		/// <summary>
		///       A set of exclusion elements that represent files, folders, or rules that should be excluded from fxCop reports.
		///     </summary>
		/// <value>Task.Exclusion[]</value>
		Exclusion[] Item { get; set; }

		/// <summary>
		///       The 'solutionPath' XSD attribute is the path to the solution being build
		///     </summary>
		/// <value>string</value>
		string SolutionPath { get; set; }

		/// <summary>
		///       The 'projectFilePath' XSD attribute is the path to the fxcop project file (and properties, as of fxCop 1.36)
		///     </summary>
		/// <value>string</value>
		string ProjectFilePath { get; set; }

		/// <summary>
		///       The 'projectTemplateFilePath' XSD attribute is the path to the fxcop project file (and properties, as of fxCop 1.36)
		///     </summary>
		/// <value>string</value>
		string ProjectTemplateFilePath { get; set; }

		/// <summary>
		///       The 'outFileName' XSD attribute is the file name that the fxCop report should be written to. This is NOT a path.
		///     </summary>
		/// <value>string</value>
		string OutFileName { get; set; }

		/// <summary>
		///       The 'fxCopNotifyExe' XSD attribute is the path to the fxCopNotify.exe file
		///     </summary>
		/// <value>string</value>
		string FxCopNotifyExe { get; set; }

		/// <summary>
		///       The 'smtpServer' XSD attribute is the SMTP server that will be called to send emails
		///     </summary>
		/// <value>string</value>
		string SmtpServer { get; set; }

		/// <summary>
		///       The 'ownersXmlFile' XSD attribute is the owners XML file on disk that holds developer information
		///     </summary>
		/// <value>string</value>
		string OwnersXmlFile { get; set; }

		/// <summary>
		///       The 'xslFile' XSD attribute is the XSL transform on disk that FxCop will use to create the html output
		///     </summary>
		/// <value>string</value>
		string XslFile { get; set; }

		/// <summary>
		///       The 'xslReferenceLocation' XSD attribute is the path where the fxCop output can reference other resources such as CSS or javascript
		///     </summary>
		/// <value>string</value>
		string XslReferenceLocation { get; set; }

		/// <summary>
		///       The 'path' XSD attribute is the path and file name where the fxcop.cfg build file should go
		///     </summary>
		/// <value>string</value>
		string Path { get; set; }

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
