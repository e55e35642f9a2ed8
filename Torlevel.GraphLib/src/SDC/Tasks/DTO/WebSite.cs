using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// WebSite implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("webSite", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class WebSite : IWebSite
	{
		private webSiteAction action;
		private webSiteAuthFlags authFlags;
		private string hostName;
		private string identifier;
		private string ipAddress;
		private string path;
		private string port;
		private string section = String.Empty;
		private bool stopOnError = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="WebSite"/> class.
		/// </summary>
		public WebSite()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="WebSite"/> class with an <see cref="IWebSite"/>
		/// </summary>
		public WebSite(IWebSite webSite)
		{
			this.Action = webSite.Action;
			this.AuthFlags = webSite.AuthFlags;
			this.HostName = webSite.HostName;
			this.Identifier = webSite.Identifier;
			this.IpAddress = webSite.IpAddress;
			this.Path = webSite.Path;
			this.Port = webSite.Port;
			this.Section = webSite.Section;
			this.StopOnError = webSite.StopOnError;
		}

		/// <summary>
		///       Gets or Sets the "action" XSD attribute
		///     </summary>
		/// <value>webSiteAction</value>
		[XmlAttribute("action")]
		public webSiteAction Action
		{
			get { return this.action; }
			set { this.action = value; }
		}

		/// <summary>
		///       Gets or Sets the "authFlags" XSD attribute
		///     </summary>
		/// <value>webSiteAuthFlags</value>
		[XmlAttribute("authFlags")]
		public webSiteAuthFlags AuthFlags
		{
			get { return this.authFlags; }
			set { this.authFlags = value; }
		}

		/// <summary>
		///       Gets or Sets the "hostName" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("hostName")]
		public string HostName
		{
			get { return this.hostName; }
			set { this.hostName = value; }
		}

		/// <summary>
		///       Gets or Sets the "identifier" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("identifier")]
		public string Identifier
		{
			get { return this.identifier; }
			set { this.identifier = value; }
		}

		/// <summary>
		///       Gets or Sets the "ipAddress" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("ipAddress")]
		public string IpAddress
		{
			get { return this.ipAddress; }
			set { this.ipAddress = value; }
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
		///       Gets or Sets the "port" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("port")]
		public string Port
		{
			get { return this.port; }
			set { this.port = value; }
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
