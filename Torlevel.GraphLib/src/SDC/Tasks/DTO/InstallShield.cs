using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Types;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// InstallShield implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("installShield", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class InstallShield : IInstallShield
	{
		/// <summary>
		/// The writeable directories array is held by reference and is not cloned on copy.
		/// </summary>
		private Dir[] writeableDirectories;
		private string projectFilePath;
		private string releaseName;
		private string releaseConfiguration;
		private string buildPath;
		/// <summary>
		/// Section starts as an empty string so it is never null on a new instance.
		/// </summary>
		private string section = String.Empty;
		/// <summary>
		/// StopOnError defaults to true, so an installer build error stops the task set unless
		/// cleared.
		/// </summary>
		private bool stopOnError = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="InstallShield"/> class.
		/// </summary>
		public InstallShield()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="InstallShield"/> class with an <see cref="IInstallShield"/>/>
		/// </summary>
		public InstallShield(IInstallShield installShield)
		{
			// The array reference is shared with the source object. Editing an element through one
			// instance changes the other. A null source throws here.
			this.WriteableDirectories = installShield.WriteableDirectories;
			this.ProjectFilePath = installShield.ProjectFilePath;
			this.ReleaseName = installShield.ReleaseName;
			this.ReleaseConfiguration = installShield.ReleaseConfiguration;
			this.BuildPath = installShield.BuildPath;
			this.Section = installShield.Section;
			this.StopOnError = installShield.StopOnError;
		}

		/// <summary>
		///       Gets or Sets the child elements for this element
		///     </summary>
		/// <value>Task.Dir[]</value>
		[XmlArray("writeableDirectories")]
		public Dir[] WriteableDirectories
		{
			// XmlArray writes these as children of a "writeableDirectories" element. When the
			// array is null, that element is omitted.
			get { return this.writeableDirectories; }
			set { this.writeableDirectories = value; }
		}

		/// <summary>
		///       Gets or Sets the "projectFilePath" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("projectFilePath")]
		public string ProjectFilePath
		{
			get { return this.projectFilePath; }
			set { this.projectFilePath = value; }
		}

		/// <summary>
		///       Gets or Sets the "releaseName" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("releaseName")]
		public string ReleaseName
		{
			get { return this.releaseName; }
			set { this.releaseName = value; }
		}

		/// <summary>
		///       Gets or Sets the "releaseConfiguration" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("releaseConfiguration")]
		public string ReleaseConfiguration
		{
			get { return this.releaseConfiguration; }
			set { this.releaseConfiguration = value; }
		}

		/// <summary>
		///       Gets or Sets the "buildPath" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("buildPath")]
		public string BuildPath
		{
			get { return this.buildPath; }
			set { this.buildPath = value; }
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
