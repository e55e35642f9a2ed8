using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// VersionNumber implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("versionNumber", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class VersionNumber : IVersionNumber
	{
		private bool onlyIncrementRevision;
		private string section = String.Empty;
		private bool stopOnError = true;
		private string versionName;
		private string versionNumberConfigFileLocation;
		private string versionNumberConfigVSSLocation;

		/// <summary>
		/// Initializes a new instance of the <see cref="VersionNumber"/> class.
		/// </summary>
		public VersionNumber()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VersionNumber"/> class with an <see cref="IVersionNumber"/>
		/// </summary>
		public VersionNumber(IVersionNumber versionNumber)
		{
			this.OnlyIncrementRevision = versionNumber.OnlyIncrementRevision;
			this.Section = versionNumber.Section;
			this.StopOnError = versionNumber.StopOnError;
			this.VersionName = versionNumber.VersionName;
			this.VersionNumberConfigFileLocation = versionNumber.VersionNumberConfigFileLocation;
			this.VersionNumberConfigVSSLocation = versionNumber.VersionNumberConfigVSSLocation;
		}

		/// <summary>
		///       Gets or Sets the "onlyIncrementRevision" XSD attribute
		///     </summary>
		/// <value>bool</value>
		[XmlAttribute("onlyIncrementRevision")]
		public bool OnlyIncrementRevision
		{
			get { return this.onlyIncrementRevision; }
			set { this.onlyIncrementRevision = value; }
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
		///       Gets or Sets the "versionName" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("versionName")]
		public string VersionName
		{
			get { return this.versionName; }
			set { this.versionName = value; }
		}

		/// <summary>
		///       Gets or Sets the "versionNumberConfigFileLocation" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("versionNumberConfigFileLocation")]
		public string VersionNumberConfigFileLocation
		{
			get { return this.versionNumberConfigFileLocation; }
			set { this.versionNumberConfigFileLocation = value; }
		}

		/// <summary>
		///       Gets or Sets the "versionNumberConfigVSSLocation" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("versionNumberConfigVSSLocation")]
		public string VersionNumberConfigVSSLocation
		{
			get { return this.versionNumberConfigVSSLocation; }
			set { this.versionNumberConfigVSSLocation = value; }
		}
	}
}
