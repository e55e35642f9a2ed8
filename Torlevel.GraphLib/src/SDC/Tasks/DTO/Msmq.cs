using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// Msmq implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("msmq", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class Msmq : IMsmq
	{
		/// <summary>
		/// Action and AccessRight have no initializers, so both hold their enum's zero member until
		/// set.
		/// </summary>
		private msmqAction action;
		private string queuePath;
		private string queueLabel;
		private bool transactionsEnabled;
		private string userName;
		private msmqAccessRight accessRight;
		/// <summary>
		/// DenyPermission defaults to false, so an unset flag means the access right is granted
		/// rather than denied.
		/// </summary>
		private bool denyPermission;
		/// <summary>
		/// Section starts empty rather than null.
		/// </summary>
		private string section = String.Empty;
		/// <summary>
		/// StopOnError defaults to true, so a queue failure stops the task set unless cleared.
		/// </summary>
		private bool stopOnError = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="Msmq"/> class.
		/// </summary>
		public Msmq()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Msmq"/> class with an <see cref="IMsmq"/>/>
		/// </summary>
		public Msmq(IMsmq msmq)
		{
			// Each field is copied through its setter in declaration order. A null source throws
			// on this first read.
			this.Action = msmq.Action;
			this.QueuePath = msmq.QueuePath;
			this.QueueLabel = msmq.QueueLabel;
			this.TransactionsEnabled = msmq.TransactionsEnabled;
			this.UserName = msmq.UserName;
			this.AccessRight = msmq.AccessRight;
			this.DenyPermission = msmq.DenyPermission;
			this.Section = msmq.Section;
			this.StopOnError = msmq.StopOnError;
		}

		/// <summary>
		///       Gets or Sets the "action" XSD attribute
		///     </summary>
		/// <value>msmqAction</value>
		[XmlAttribute("action")]
		public msmqAction Action
		{
			get { return this.action; }
			set { this.action = value; }
		}

		/// <summary>
		///       Gets or Sets the "queuePath" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("queuePath")]
		public string QueuePath
		{
			get { return this.queuePath; }
			set { this.queuePath = value; }
		}

		/// <summary>
		///       Gets or Sets the "queueLabel" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("queueLabel")]
		public string QueueLabel
		{
			get { return this.queueLabel; }
			set { this.queueLabel = value; }
		}

		/// <summary>
		///       Gets or Sets the "transactionsEnabled" XSD attribute
		///     </summary>
		/// <value>bool</value>
		[XmlAttribute("transactionsEnabled")]
		public bool TransactionsEnabled
		{
			get { return this.transactionsEnabled; }
			set { this.transactionsEnabled = value; }
		}

		/// <summary>
		///       Gets or Sets the "userName" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("userName")]
		public string UserName
		{
			get { return this.userName; }
			set { this.userName = value; }
		}

		/// <summary>
		///       Gets or Sets the "accessRight" XSD attribute
		///     </summary>
		/// <value>msmqAccessRight</value>
		[XmlAttribute("accessRight")]
		public msmqAccessRight AccessRight
		{
			get { return this.accessRight; }
			set { this.accessRight = value; }
		}

		/// <summary>
		///       Gets or Sets the "denyPermission" XSD attribute
		///     </summary>
		/// <value>bool</value>
		[XmlAttribute("denyPermission")]
		public bool DenyPermission
		{
			get { return this.denyPermission; }
			set { this.denyPermission = value; }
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
