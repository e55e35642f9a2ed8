using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// SourceControl implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("sourceControl", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class SourceControl : ISourceControl
	{
		/// <summary>
		/// Action and System have no initializers, so each holds its enum's zero member until set.
		/// </summary>
		private sourceControlAction action;
		private string branchName;
		private string buildTemplate;
		/// <summary>
		/// ChangeInterval is kept as a string, not a number. Nothing here checks that it parses as
		/// seconds.
		/// </summary>
		private string changeInterval;
		private string database;
		private string devTemplate;
		/// <summary>
		/// Integrate is a string even though it carries a 0/1/false/true flag. It is not converted
		/// to bool here, so any text round-trips unchanged.
		/// </summary>
		private string integrate;
		private string label;
		private string project;
		private sourceControlSystem system;
		private string username;
		private string workingDirectory;
		/// <summary>
		/// Section starts empty rather than null.
		/// </summary>
		private string section = String.Empty;
		/// <summary>
		/// StopOnError defaults to true, so a source control failure stops the task set unless
		/// cleared.
		/// </summary>
		private bool stopOnError = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="SourceControl"/> class.
		/// </summary>
		public SourceControl()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SourceControl"/> class with an <see cref="ISourceControl"/>/>
		/// </summary>
		public SourceControl(ISourceControl sourceControl)
		{
			// Properties are copied alphabetically through their setters. A null source throws on
			// this first read.
			this.Action = sourceControl.Action;
			this.BranchName = sourceControl.BranchName;
			this.BuildTemplate = sourceControl.BuildTemplate;
			this.ChangeInterval = sourceControl.ChangeInterval;
			this.Database = sourceControl.Database;
			this.DevTemplate = sourceControl.DevTemplate;
			this.Integrate = sourceControl.Integrate;
			this.Label = sourceControl.Label;
			this.Project = sourceControl.Project;
			this.Section = sourceControl.Section;
			this.StopOnError = sourceControl.StopOnError;
			this.System = sourceControl.System;
			this.Username = sourceControl.Username;
			this.WorkingDirectory = sourceControl.WorkingDirectory;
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
		///       Gets or Sets the "integrate" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("integrate")]
		public string Integrate
		{
			get { return this.integrate; }
			set { this.integrate = value; }
		}

		/// <summary>
		///       Gets or Sets the "branchName" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("branchName")]
		public string BranchName
		{
			get { return this.branchName; }
			set { this.branchName = value; }
		}

		/// <summary>
		///       Gets or Sets the "buildTemplate" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("buildTemplate")]
		public string BuildTemplate
		{
			get { return this.buildTemplate; }
			set { this.buildTemplate = value; }
		}

		/// <summary>
		///       Gets or Sets the "action" XSD attribute
		///     </summary>
		/// <value>sourceControlAction</value>
		[XmlAttribute("action")]
		public sourceControlAction Action
		{
			get { return this.action; }
			set { this.action = value; }
		}

		/// <summary>
		///       Gets or Sets the "username" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("username")]
		public string Username
		{
			get { return this.username; }
			set { this.username = value; }
		}

		/// <summary>
		///       Gets or Sets the "changeInterval" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("changeInterval")]
		public string ChangeInterval
		{
			get { return this.changeInterval; }
			set { this.changeInterval = value; }
		}

		/// <summary>
		///       Gets or Sets the "system" XSD attribute
		///     </summary>
		/// <value>sourceControlSystem</value>
		[XmlAttribute("system")]
		public sourceControlSystem System
		{
			// This property is named System, which hides the System namespace inside this class.
			// Code added here must use global::System to reach framework types.
			get { return this.system; }
			set { this.system = value; }
		}

		/// <summary>
		///       Gets or Sets the "devTemplate" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("devTemplate")]
		public string DevTemplate
		{
			get { return this.devTemplate; }
			set { this.devTemplate = value; }
		}

		/// <summary>
		///       Gets or Sets the "database" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("database")]
		public string Database
		{
			get { return this.database; }
			set { this.database = value; }
		}

		/// <summary>
		///       Gets or Sets the "label" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("label")]
		public string Label
		{
			get { return this.label; }
			set { this.label = value; }
		}

		/// <summary>
		///       Gets or Sets the "project" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("project")]
		public string Project
		{
			get { return this.project; }
			set { this.project = value; }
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
