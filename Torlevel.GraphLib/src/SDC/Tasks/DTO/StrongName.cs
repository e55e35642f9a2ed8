using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Types;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// StrongName implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("strongName", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class StrongName : IStrongName
	{
		private Exclusion[] item;
		private decimal runtime;
		private string key;
		private string path;
		private string pathToFolder;
		private string section = String.Empty;
		private bool stopOnError = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="StrongName"/> class.
		/// </summary>
		public StrongName()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StrongName"/> class with an <see cref="IStrongName"/>
		/// </summary>
		public StrongName(IStrongName strongName)
		{
			this.Item = strongName.Item;
			this.Runtime = strongName.Runtime;
			this.Key = strongName.Key;
			this.Path = strongName.Path;
			this.PathToFolder = strongName.PathToFolder;
			this.Section = strongName.Section;
			this.StopOnError = strongName.StopOnError;
		}

		/// <summary>
		///       Gets or Sets the child elements for this element
		///     </summary>
		/// <value>Task.Exclusion[]</value>
		[XmlArray("exclusions")]
		public Exclusion[] Item
		{
			get { return this.item; }
			set { this.item = value; }
		}

		/// <summary>
		///       Gets or Sets the "runtime" XSD attribute
		///     </summary>
		/// <value>decimal</value>
		[XmlAttribute("runtime")]
		public decimal Runtime
		{
			get { return this.runtime; }
			set { this.runtime = value; }
		}

		/// <summary>
		///       Gets or Sets the "key" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("key")]
		public string Key
		{
			get { return this.key; }
			set { this.key = value; }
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
		///       Gets or Sets the "pathToFolder" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("pathToFolder")]
		public string PathToFolder
		{
			get { return this.pathToFolder; }
			set { this.pathToFolder = value; }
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
