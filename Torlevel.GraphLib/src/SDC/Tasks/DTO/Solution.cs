using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// Solution implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("solution", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class Solution : ISolution
	{
		private solutionAction action;
		/// <summary>
		/// Clean is explicitly false, so an unset flag leaves earlier build output in place.
		/// </summary>
		private bool clean = false;
		/// <summary>
		/// Config and Path start empty rather than null, so they are never null on a new instance.
		/// </summary>
		private string config = String.Empty;
		private string path = String.Empty;
		/// <summary>
		/// VisualStudio defaults to 7.1. That is a version-style number, not a year like the 2003
		/// or 2005 values the interface comment describes. Callers comparing the two forms must
		/// handle both.
		/// </summary>
		private decimal visualStudio = 7.1M;
		private string section = String.Empty;
		/// <summary>
		/// StopOnError defaults to true, so a failed build stops the task set unless cleared.
		/// </summary>
		private bool stopOnError = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="Solution"/> class.
		/// </summary>
		public Solution()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Solution"/> class with an <see cref="ISolution"/>/>
		/// </summary>
		public Solution(ISolution solution)
		{
			// Properties are copied in alphabetical order through their setters. A null source
			// throws on this first read.
			this.Action = solution.Action;
			this.Clean = solution.Clean;
			this.Config = solution.Config;
			this.Path = solution.Path;
			this.Section = solution.Section;
			this.StopOnError = solution.StopOnError;
			this.VisualStudio = solution.VisualStudio;
		}

		/// <summary>
		///       Gets or Sets the "action" XSD attribute
		///     </summary>
		/// <value>solutionAction</value>
		[XmlAttribute("action")]
		public solutionAction Action
		{
			get { return this.action; }
			set { this.action = value; }
		}

		/// <summary>
		///       Gets or Sets the "clean" XSD attribute
		///     </summary>
		/// <value>bool</value>
		[XmlAttribute("clean")]
		public bool Clean
		{
			get { return this.clean; }
			set { this.clean = value; }
		}

		/// <summary>
		///       Gets or Sets the "config" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("config")]
		public string Config
		{
			get { return this.config; }
			set { this.config = value; }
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

		/// <summary>
		///       Gets or Sets the "visualStudio" XSD attribute
		///     </summary>
		/// <value>decimal</value>
		[XmlAttribute("visualStudio")]
		public decimal VisualStudio
		{
			// A decimal attribute serializes in invariant form, so 7.1 is written as "7.1"
			// whatever the machine's culture.
			get { return this.visualStudio; }
			set { this.visualStudio = value; }
		}
	}
}
