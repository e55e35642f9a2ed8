using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// Run implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("run", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class Run : IRun
	{
		private string parameters;
		private string path;
		private string workingDirectory;
		/// <summary>
		/// WaitForExit defaults to false, so an unset flag means the next task is not held back for
		/// the program's exit.
		/// </summary>
		private bool waitForExit;
		/// <summary>
		/// Section starts empty rather than null.
		/// </summary>
		private string section = String.Empty;
		/// <summary>
		/// StopOnError defaults to true, so a failing run stops the task set unless cleared.
		/// </summary>
		private bool stopOnError = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="Run"/> class.
		/// </summary>
		public Run()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Run"/> class with an <see cref="IRun"/>/>
		/// </summary>
		public Run(IRun run)
		{
			// Properties are copied in alphabetical order rather than declaration order. Order
			// does not matter because the setters only assign fields. A null source throws here.
			this.Parameters = run.Parameters;
			this.Path = run.Path;
			this.Section = run.Section;
			this.StopOnError = run.StopOnError;
			this.WaitForExit = run.WaitForExit;
			this.WorkingDirectory = run.WorkingDirectory;
		}

		/// <summary>
		///       Gets or Sets the "parameters" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("parameters")]
		public string Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		/// <summary>
		///       Gets or Sets the "path" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("path")]
		public string Path
		{
			get { return this.path; }
			set { this.path = value; }
		}

		/// <summary>
		///       Gets or Sets the "workingDirectory" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("workingDirectory")]
		public string WorkingDirectory
		{
			get { return this.workingDirectory; }
			set { this.workingDirectory = value; }
		}

		/// <summary>
		///       Gets or Sets the "waitForExit" XSD attribute
		///     </summary>
		/// <value>bool</value>
		[XmlAttribute("waitForExit")]
		public bool WaitForExit
		{
			get { return this.waitForExit; }
			set { this.waitForExit = value; }
		}

		/// <summary>
		///       Gets or Sets the "section" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("section")]
		public string Section
		{
			get { return this.section; }
			set { this.section = value; }
		}

		/// <summary>
		///       Gets or Sets the "stopOnError" XSD attribute
		///     </summary>
		/// <value>bool</value>
		[XmlAttribute("stopOnError")]
		public bool StopOnError
		{
			get { return this.stopOnError; }
			set { this.stopOnError = value; }
		}
	}
}
