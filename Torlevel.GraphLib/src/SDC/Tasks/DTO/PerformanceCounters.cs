using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// PerformanceCounters implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("performanceCounters", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class PerformanceCounters : IPerformanceCounters
	{
		/// <summary>
		/// Action has no initializer, so it holds the zero member of performanceCountersAction
		/// until set.
		/// </summary>
		private performanceCountersAction action;
		private string path;
		/// <summary>
		/// SchemaPath stays null unless assigned. A null string attribute is not written when
		/// serialized.
		/// </summary>
		private string schemaPath;
		/// <summary>
		/// Section starts empty rather than null.
		/// </summary>
		private string section = String.Empty;
		/// <summary>
		/// StopOnError defaults to true, so a counter failure stops the task set unless cleared.
		/// </summary>
		private bool stopOnError = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="PerformanceCounters"/> class.
		/// </summary>
		public PerformanceCounters()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PerformanceCounters"/> class with an <see cref="IPerformanceCounters"/>/>
		/// </summary>
		public PerformanceCounters(IPerformanceCounters performanceCounters)
		{
			// Fields are copied through the setters. A null source throws on this first read.
			this.Action = performanceCounters.Action;
			this.Path = performanceCounters.Path;
			this.SchemaPath = performanceCounters.SchemaPath;
			this.Section = performanceCounters.Section;
			this.StopOnError = performanceCounters.StopOnError;
		}

		/// <summary>
		///       Gets or Sets the "action" XSD attribute
		///     </summary>
		/// <value>performanceCountersAction</value>
		[XmlAttribute("action")]
		public performanceCountersAction Action
		{
			get { return this.action; }
			set { this.action = value; }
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
		///       Gets or Sets the "schemaPath" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("schemaPath")]
		public string SchemaPath
		{
			get { return this.schemaPath; }
			set { this.schemaPath = value; }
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
