using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Types;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// FxCop implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("fxCop", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class FxCop : IFxCop
	{
		/// <summary>
		/// The exclusions array is shared by reference with whatever assigned it. The copy
		/// constructor does not clone it, so two FxCop instances built from one another see the
		/// same elements.
		/// </summary>
		private Exclusion[] item;
		private string solutionPath;
		private string projectFilePath;
		private string projectTemplateFilePath;
		private string outFileName;
		private string fxCopNotifyExe;
		private string smtpServer;
		private string ownersXmlFile;
		private string xslFile;
		private string xslReferenceLocation;
		private string path;
		/// <summary>
		/// Section starts empty rather than null, so an instance built with the default constructor
		/// still has a section value.
		/// </summary>
		private string section = String.Empty;
		/// <summary>
		/// StopOnError defaults to true, so a task set stops on an FxCop failure unless the flag is
		/// cleared.
		/// </summary>
		private bool stopOnError = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="FxCop"/> class.
		/// </summary>
		public FxCop()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FxCop"/> class with an <see cref="IFxCop"/>/>
		/// </summary>
		public FxCop(IFxCop fxCop)
		{
			// Item is copied by reference, so a later change to an element through either instance
			// shows in both. A null source throws here before any other field is set.
			this.Item = fxCop.Item;
			this.SolutionPath = fxCop.SolutionPath;
			this.ProjectFilePath = fxCop.ProjectFilePath;
			this.ProjectTemplateFilePath = fxCop.ProjectTemplateFilePath;
			this.OutFileName = fxCop.OutFileName;
			this.FxCopNotifyExe = fxCop.FxCopNotifyExe;
			this.SmtpServer = fxCop.SmtpServer;
			this.OwnersXmlFile = fxCop.OwnersXmlFile;
			this.XslFile = fxCop.XslFile;
			this.XslReferenceLocation = fxCop.XslReferenceLocation;
			this.Path = fxCop.Path;
			this.Section = fxCop.Section;
			this.StopOnError = fxCop.StopOnError;
		}

		/// <summary>
		///       Gets or Sets the child elements for this element
		///     </summary>
		/// <value>Task.Exclusion[]</value>
		[XmlArray("exclusions")]
		public Exclusion[] Item
		{
			// XmlArray writes this as an "exclusions" child element wrapping the items, not as an
			// attribute like the other members. A null array leaves that element out.
			get { return this.item; }
			set { this.item = value; }
		}

		/// <summary>
		///       Gets or Sets the "solutionPath" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("solutionPath")]
		public string SolutionPath
		{
			get { return this.solutionPath; }
			set { this.solutionPath = value; }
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
		///       Gets or Sets the "projectTemplateFilePath" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("projectTemplateFilePath")]
		public string ProjectTemplateFilePath
		{
			get { return this.projectTemplateFilePath; }
			set { this.projectTemplateFilePath = value; }
		}

		/// <summary>
		///       Gets or Sets the "outFileName" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("outFileName")]
		public string OutFileName
		{
			get { return this.outFileName; }
			set { this.outFileName = value; }
		}

		/// <summary>
		///       Gets or Sets the "fxCopNotifyExe" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("fxCopNotifyExe")]
		public string FxCopNotifyExe
		{
			get { return this.fxCopNotifyExe; }
			set { this.fxCopNotifyExe = value; }
		}

		/// <summary>
		///       Gets or Sets the "smtpServer" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("smtpServer")]
		public string SmtpServer
		{
			get { return this.smtpServer; }
			set { this.smtpServer = value; }
		}

		/// <summary>
		///       Gets or Sets the "ownersXmlFile" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("ownersXmlFile")]
		public string OwnersXmlFile
		{
			get { return this.ownersXmlFile; }
			set { this.ownersXmlFile = value; }
		}

		/// <summary>
		///       Gets or Sets the "xslFile" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("xslFile")]
		public string XslFile
		{
			get { return this.xslFile; }
			set { this.xslFile = value; }
		}

		/// <summary>
		///       Gets or Sets the "xslReferenceLocation" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("xslReferenceLocation")]
		public string XslReferenceLocation
		{
			get { return this.xslReferenceLocation; }
			set { this.xslReferenceLocation = value; }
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
