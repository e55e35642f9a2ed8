using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// ZipFile implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("zipFile", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class ZipFile : IZipFile
	{
		private zipFileAction action;
		private string pathToZipFile;
		private string path;
		private string pathToFiles;
		private string fileToExtract;
		private string section = String.Empty;
		private bool stopOnError = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="ZipFile"/> class.
		/// </summary>
		public ZipFile()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZipFile"/> class with an <see cref="IZipFile"/>
		/// </summary>
		public ZipFile(IZipFile zipFile)
		{
			this.Action = zipFile.Action;
			this.PathToZipFile = zipFile.PathToZipFile;
			this.Path = zipFile.Path;
			this.PathToFiles = zipFile.PathToFiles;
			this.FileToExtract = zipFile.FileToExtract;
			this.Section = zipFile.Section;
			this.StopOnError = zipFile.StopOnError;
		}

		/// <summary>
		///       Gets or Sets the "action" XSD attribute
		///     </summary>
		/// <value>zipFileAction</value>
		[XmlAttribute("action")]
		public zipFileAction Action
		{
			get { return this.action; }
			set { this.action = value; }
		}

		/// <summary>
		///       Gets or Sets the "pathToZipFile" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("pathToZipFile")]
		public string PathToZipFile
		{
			get { return this.pathToZipFile; }
			set { this.pathToZipFile = value; }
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
		///       Gets or Sets the "pathToFiles" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("pathToFiles")]
		public string PathToFiles
		{
			get { return this.pathToFiles; }
			set { this.pathToFiles = value; }
		}

		/// <summary>
		///       Gets or Sets the "fileToExtract" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("fileToExtract")]
		public string FileToExtract
		{
			get { return this.fileToExtract; }
			set { this.fileToExtract = value; }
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
