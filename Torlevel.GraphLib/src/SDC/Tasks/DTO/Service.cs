using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// Service implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("service", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class Service : IService
	{
		/// <summary>
		/// Action has no initializer, so it holds the zero member of serviceAction until set.
		/// </summary>
		private serviceAction action;
		private string name;
		private string identity;
		/// <summary>
		/// The password is a plain string that is written out as the "password" attribute whenever
		/// the object is serialized and the value is not null.
		/// </summary>
		private string password;
		/// <summary>
		/// Section starts empty rather than null.
		/// </summary>
		private string section = String.Empty;
		/// <summary>
		/// StopOnError defaults to true, so a service failure stops the task set unless cleared.
		/// </summary>
		private bool stopOnError = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="Service"/> class.
		/// </summary>
		public Service()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Service"/> class with an <see cref="IService"/>/>
		/// </summary>
		public Service(IService service)
		{
			// Fields are copied through the setters. A null source throws on this first read.
			this.Action = service.Action;
			this.Name = service.Name;
			this.Identity = service.Identity;
			this.Password = service.Password;
			this.Section = service.Section;
			this.StopOnError = service.StopOnError;
		}

		/// <summary>
		///       Gets or Sets the "action" XSD attribute
		///     </summary>
		/// <value>serviceAction</value>
		[XmlAttribute("action")]
		public serviceAction Action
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
		///       Gets or Sets the "identity" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("identity")]
		public string Identity
		{
			get { return this.identity; }
			set { this.identity = value; }
		}

		/// <summary>
		///       Gets or Sets the "password" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("password")]
		public string Password
		{
			get { return this.password; }
			set { this.password = value; }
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
