using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// WebServiceExtension implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("webServiceExtension", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class WebServiceExtension : IWebServiceExtension
	{
		private webServiceExtensionAction action;
		private string path;
		private string description;
		private webServiceExtensionPermission permission;
		private bool deleteable;
		private string groupID;
		private string section = String.Empty;
		private bool stopOnError = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="WebServiceExtension"/> class.
		/// </summary>
		public WebServiceExtension()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="WebServiceExtension"/> class with an <see cref="IWebServiceExtension"/>
		/// </summary>
		public WebServiceExtension(IWebServiceExtension webServiceExtension)
		{
			this.Action = webServiceExtension.Action;
			this.Path = webServiceExtension.Path;
			this.Description = webServiceExtension.Description;
			this.Permission = webServiceExtension.Permission;
			this.Deleteable = webServiceExtension.Deleteable;
			this.GroupID = webServiceExtension.GroupID;
			this.Section = webServiceExtension.Section;
			this.StopOnError = webServiceExtension.StopOnError;
		}

		/// <summary>
		///       Gets or Sets the "action" XSD attribute
		///     </summary>
		/// <value>webServiceExtensionAction</value>
		[XmlAttribute("action")]
		public webServiceExtensionAction Action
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
		///       Gets or Sets the "description" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("description")]
		public string Description
		{
			get { return this.description; }
			set { this.description = value; }
		}

		/// <summary>
		///       Gets or Sets the "permission" XSD attribute
		///     </summary>
		/// <value>webServiceExtensionPermission</value>
		[XmlAttribute("permission")]
		public webServiceExtensionPermission Permission
		{
			get { return this.permission; }
			set { this.permission = value; }
		}

		/// <summary>
		///       Gets or Sets the "deleteable" XSD attribute
		///     </summary>
		/// <value>bool</value>
		[XmlAttribute("deleteable")]
		public bool Deleteable
		{
			get { return this.deleteable; }
			set { this.deleteable = value; }
		}

		/// <summary>
		///       Gets or Sets the "groupID" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("groupID")]
		public string GroupID
		{
			get { return this.groupID; }
			set { this.groupID = value; }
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
