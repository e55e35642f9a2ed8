using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// LogOutput implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("logOutput", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class LogOutput : ILogOutput
	{
		private string path;
		/// <summary>
		/// Verbose has no initializer, so it holds the zero member of logOutputVerbose until it is
		/// set.
		/// </summary>
		private logOutputVerbose verbose;
		/// <summary>
		/// Section starts empty rather than null.
		/// </summary>
		private string section = String.Empty;
		/// <summary>
		/// StopOnError defaults to true, so a logging failure stops the task set unless cleared.
		/// </summary>
		private bool stopOnError = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="LogOutput"/> class.
		/// </summary>
		public LogOutput()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LogOutput"/> class with an <see cref="ILogOutput"/>/>
		/// </summary>
		public LogOutput(ILogOutput logOutput)
		{
			// The constructor copies through the setters. A null argument throws on this first
			// read.
			this.Path = logOutput.Path;
			this.Verbose = logOutput.Verbose;
			this.Section = logOutput.Section;
			this.StopOnError = logOutput.StopOnError;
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
		///       Gets or Sets the "verbose" XSD attribute
		///     </summary>
		/// <value>logOutputVerbose</value>
		[XmlAttribute("verbose")]
		public logOutputVerbose Verbose
		{
			get { return this.verbose; }
			set { this.verbose = value; }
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
