using System;
using System.Xml.Serialization;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
	/// <summary>
	/// SqlServer implementation of ITask
	/// </summary>
	[Serializable]
	[XmlRootAttribute("sqlServer", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
	public class SqlServer : ISqlServer
	{
		private object item;
		private sqlServerAction action;
		private string serverName;
		private string databaseName;
		private string connectionString;
		private string roleName;
		private string userName;
		private string path;
		private string sql;
		private int commandTimeout;
		private bool retryFailures;
		private bool rollbackOnError;
		private string section = String.Empty;
		private bool stopOnError = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlServer"/> class.
		/// </summary>
		public SqlServer()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlServer"/> class with an <see cref="ISqlServer"/>
		/// </summary>
		public SqlServer(ISqlServer sqlServer)
		{
			this.Item = sqlServer.Item;
			this.Action = sqlServer.Action;
			this.ServerName = sqlServer.ServerName;
			this.DatabaseName = sqlServer.DatabaseName;
			this.ConnectionString = sqlServer.ConnectionString;
			this.RoleName = sqlServer.RoleName;
			this.UserName = sqlServer.UserName;
			this.Path = sqlServer.Path;
			this.Sql = sqlServer.Sql;
			this.CommandTimeout = sqlServer.CommandTimeout;
			this.RetryFailures = sqlServer.RetryFailures;
			this.RollbackOnError = sqlServer.RollbackOnError;
			this.Section = sqlServer.Section;
			this.StopOnError = sqlServer.StopOnError;
		}

		/// <summary>
		///       Gets or Sets the task's child item; it has no XML form and is not serialized
		///     </summary>
		/// <value>object</value>
		[XmlIgnore]
		public object Item
		{
			get { return this.item; }
			set { this.item = value; }
		}

		/// <summary>
		///       Gets or Sets the "action" XSD attribute
		///     </summary>
		/// <value>sqlServerAction</value>
		[XmlAttribute("action")]
		public sqlServerAction Action
		{
			get { return this.action; }
			set { this.action = value; }
		}

		/// <summary>
		///       Gets or Sets the "serverName" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("serverName")]
		public string ServerName
		{
			get { return this.serverName; }
			set { this.serverName = value; }
		}

		/// <summary>
		///       Gets or Sets the "databaseName" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("databaseName")]
		public string DatabaseName
		{
			get { return this.databaseName; }
			set { this.databaseName = value; }
		}

		/// <summary>
		///       Gets or Sets the "connectionString" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("connectionString")]
		public string ConnectionString
		{
			get { return this.connectionString; }
			set { this.connectionString = value; }
		}

		/// <summary>
		///       Gets or Sets the "roleName" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("roleName")]
		public string RoleName
		{
			get { return this.roleName; }
			set { this.roleName = value; }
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
		///       Gets or Sets the "sql" XSD attribute
		///     </summary>
		/// <value>string</value>
		[XmlAttribute("sql")]
		public string Sql
		{
			get { return this.sql; }
			set { this.sql = value; }
		}

		/// <summary>
		///       Gets or Sets the "commandTimeout" XSD attribute
		///     </summary>
		/// <value>int</value>
		[XmlAttribute("commandTimeout")]
		public int CommandTimeout
		{
			get { return this.commandTimeout; }
			set { this.commandTimeout = value; }
		}

		/// <summary>
		///       Gets or Sets the "retryFailures" XSD attribute
		///     </summary>
		/// <value>bool</value>
		[XmlAttribute("retryFailures")]
		public bool RetryFailures
		{
			get { return this.retryFailures; }
			set { this.retryFailures = value; }
		}

		/// <summary>
		///       Gets or Sets the "rollbackOnError" XSD attribute
		///     </summary>
		/// <value>bool</value>
		[XmlAttribute("rollbackOnError")]
		public bool RollbackOnError
		{
			get { return this.rollbackOnError; }
			set { this.rollbackOnError = value; }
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
