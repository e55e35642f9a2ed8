using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// Touch implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("touch", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class Touch : ITouch
	{
		private string path;
		private string dateTime;
		private bool force;
		private string mask;
		private string section = String.Empty;
		private bool stopOnError = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="Touch"/> class.
		/// </summary>
		public Touch()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Touch"/> class with an <see cref="ITouch"/>
		/// </summary>
		public Touch(ITouch touch)
		{
			this.Path = touch.Path;
			this.DateTime = touch.DateTime;
			this.Force = touch.Force;
			this.Mask = touch.Mask;
			this.Section = touch.Section;
			this.StopOnError = touch.StopOnError;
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
		///       Gets or Sets the "dateTime" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("dateTime")]
		public string DateTime
		{
			get { return this.dateTime; }
			set { this.dateTime = value; }
		}

		/// <summary>
		///       Gets or Sets the "force" XSD attribute
		///     </summary>
		/// <value>bool</value>
		[XmlAttribute("force")]
		public bool Force
		{
			get { return this.force; }
			set { this.force = value; }
		}

		/// <summary>
		///       Gets or Sets the "mask" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("mask")]
		public string Mask
		{
			get { return this.mask; }
			set { this.mask = value; }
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
