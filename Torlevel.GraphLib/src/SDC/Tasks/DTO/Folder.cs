using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// Folder implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("folder", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class Folder : IFolder
	{
		/// <summary>
		/// The action field has no initializer, so a new Folder holds the folderAction member whose
		/// value is zero until a caller or the serializer sets it.
		/// </summary>
		private folderAction action;
		private bool force;
		private string path;
		private string source;
		private string destination;
		/// <summary>
		/// Section starts as an empty string rather than null, so an untouched instance still
		/// carries a section value.
		/// </summary>
		private string section = String.Empty;
		/// <summary>
		/// StopOnError defaults to true, so a task that never sets it halts the task set on error.
		/// </summary>
		private bool stopOnError = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="Folder"/> class.
		/// </summary>
		public Folder()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Folder"/> class with an <see cref="IFolder"/>/>
		/// </summary>
		public Folder(IFolder folder)
		{
			// The copy constructor goes through the property setters, so any logic later added to
			// a setter also applies when copying. A null argument throws at this first read.
			this.Action = folder.Action;
			this.Force = folder.Force;
			this.Path = folder.Path;
			this.Source = folder.Source;
			this.Destination = folder.Destination;
			this.Section = folder.Section;
			this.StopOnError = folder.StopOnError;
		}

		/// <summary>
		///       Gets or Sets the "action" XSD attribute
		///     </summary>
		/// <value>folderAction</value>
		[XmlAttribute("action")]
		public folderAction Action
		{
			get { return this.action; }
			set { this.action = value; }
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
		///       Gets or Sets the "source" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("source")]
		public string Source
		{
			get { return this.source; }
			set { this.source = value; }
		}

		/// <summary>
		///       Gets or Sets the "destination" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("destination")]
		public string Destination
		{
			get { return this.destination; }
			set { this.destination = value; }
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
