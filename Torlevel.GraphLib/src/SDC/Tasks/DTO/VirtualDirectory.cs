using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// VirtualDirectory implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("virtualDirectory", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class VirtualDirectory : IVirtualDirectory
	{
		private virtualDirectoryAction action;
		private string name;
		private string path;
		private string appPoolId;
		private string anonymousUserName;
		private string anonymousUserPassword;
		private string webSiteName;
		private string machineName;
		private virtualDirectoryAuthFlags authFlags;
		private bool appCreate;
		private string section = String.Empty;
		private bool stopOnError = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="VirtualDirectory"/> class.
		/// </summary>
		public VirtualDirectory()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VirtualDirectory"/> class with an <see cref="IVirtualDirectory"/>
		/// </summary>
		public VirtualDirectory(IVirtualDirectory virtualDirectory)
		{
			this.Action = virtualDirectory.Action;
			this.Name = virtualDirectory.Name;
			this.Path = virtualDirectory.Path;
			this.AppPoolId = virtualDirectory.AppPoolId;
			this.AnonymousUserName = virtualDirectory.AnonymousUserName;
			this.AnonymousUserPassword = virtualDirectory.AnonymousUserPassword;
			this.WebSiteName = virtualDirectory.WebSiteName;
			this.MachineName = virtualDirectory.MachineName;
			this.AuthFlags = virtualDirectory.AuthFlags;
			this.AppCreate = virtualDirectory.AppCreate;
			this.Section = virtualDirectory.Section;
			this.StopOnError = virtualDirectory.StopOnError;
		}

		/// <summary>
		///       Gets or Sets the "action" XSD attribute
		///     </summary>
		/// <value>virtualDirectoryAction</value>
		[XmlAttribute("action")]
		public virtualDirectoryAction Action
		{
			get { return this.action; }
			set { this.action = value; }
		}

		/// <summary>
		///       Gets or Sets the "name" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("name")]
		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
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
		///       Gets or Sets the "appPoolId" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("appPoolId")]
		public string AppPoolId
		{
			get { return this.appPoolId; }
			set { this.appPoolId = value; }
		}

		/// <summary>
		///       Gets or Sets the "anonymousUserName" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("anonymousUserName")]
		public string AnonymousUserName
		{
			get { return this.anonymousUserName; }
			set { this.anonymousUserName = value; }
		}

		/// <summary>
		///       Gets or Sets the "anonymousUserPassword" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("anonymousUserPassword")]
		public string AnonymousUserPassword
		{
			get { return this.anonymousUserPassword; }
			set { this.anonymousUserPassword = value; }
		}

		/// <summary>
		///       Gets or Sets the "webSiteName" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("webSiteName")]
		public string WebSiteName
		{
			get { return this.webSiteName; }
			set { this.webSiteName = value; }
		}

		/// <summary>
		///       Gets or Sets the "machineName" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("machineName")]
		public string MachineName
		{
			get { return this.machineName; }
			set { this.machineName = value; }
		}

		/// <summary>
		///       Gets or Sets the "authFlags" XSD attribute
		///     </summary>
		/// <value>virtualDirectoryAuthFlags</value>
		[XmlAttribute("authFlags")]
		public virtualDirectoryAuthFlags AuthFlags
		{
			get { return this.authFlags; }
			set { this.authFlags = value; }
		}

		/// <summary>
		///       Gets or Sets the "appCreate" XSD attribute
		///     </summary>
		/// <value>bool</value>
		[XmlAttribute("appCreate")]
		public bool AppCreate
		{
			get { return this.appCreate; }
			set { this.appCreate = value; }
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
