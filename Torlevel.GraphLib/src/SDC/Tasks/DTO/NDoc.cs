using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Types;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// NDoc implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("nDoc", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class NDoc : INDoc
	{
		/// <summary>
		/// The exclusions array is held by reference, and copies share it rather than cloning it.
		/// </summary>
		private Exclusion[] item;
		private string projectFilePath;
		private string outputFilePath;
		private string assemblyPath;
		private string path;
		/// <summary>
		/// Section starts empty rather than null.
		/// </summary>
		private string section = String.Empty;
		/// <summary>
		/// StopOnError defaults to true, so a failing documentation task stops the task set unless
		/// cleared.
		/// </summary>
		private bool stopOnError = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="NDoc"/> class.
		/// </summary>
		public NDoc()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NDoc"/> class with an <see cref="INDoc"/>/>
		/// </summary>
		public NDoc(INDoc nDoc)
		{
			// Item is copied by reference, so both instances share one array. A null source throws
			// here.
			this.Item = nDoc.Item;
			this.ProjectFilePath = nDoc.ProjectFilePath;
			this.OutputFilePath = nDoc.OutputFilePath;
			this.AssemblyPath = nDoc.AssemblyPath;
			this.Path = nDoc.Path;
			this.Section = nDoc.Section;
			this.StopOnError = nDoc.StopOnError;
		}

		/// <summary>
		///       Gets or Sets the child elements for this element
		///     </summary>
		/// <value>Task.Exclusion[]</value>
		[XmlArray("exclusions")]
		public Exclusion[] Item
		{
			// XmlArray wraps the items in an "exclusions" element. A null array omits it.
			get { return this.item; }
			set { this.item = value; }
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
		///       Gets or Sets the "outputFilePath" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("outputFilePath")]
		public string OutputFilePath
		{
			get { return this.outputFilePath; }
			set { this.outputFilePath = value; }
		}

		/// <summary>
		///       Gets or Sets the "assemblyPath" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("assemblyPath")]
		public string AssemblyPath
		{
			get { return this.assemblyPath; }
			set { this.assemblyPath = value; }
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
	}
}
