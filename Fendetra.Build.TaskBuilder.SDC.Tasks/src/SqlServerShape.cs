/*
 * Holds the settings of a SQL Server task as a graph shape: an arbitrary Item object, an action,
 * connection details, role and user names, a path, SQL text, a command timeout and two flags,
 * beside the inherited Section and StopOnError. The copying constructor fills these from an
 * ISqlServer, the property bag exposes them to a grid, and GenerateDTO passes the shape to a DTO
 * constructor. The bag handlers read and write the backing fields directly rather than going
 * through the public properties. That gives the same result only while the properties stay plain
 * field accessors.
 */
namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes
{
	using System;
	using System.ComponentModel;
	using Torlevel.GraphLib;
	using Torlevel.GraphLib.Configuration;
	using Torlevel.GraphLib.Attributes;
	using Fendetra.Build.TaskBuilder.SDC.Shapes;

	[Description("Sql Server Task"),
	Serializable,
	TorlevelGraphShapeAttribute("Sql Server Task",
	"{287A2C3A-D04C-4239-8882-D7CF985B5C4E}",
	"SDC Tasks", 
	"Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.SqlServerShape", 
	"Performs Sql Server Operations")]
	public class SqlServerShape : TaskShapeBase, Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces.ISqlServer
	{
		#region Fields

		#region ConnectionObject
		/// <summary>
		/// Typed as object, so the grid and the copying constructor can supply any value, and the
		/// value is stored as given with no cast.
		/// </summary>
		private object item;
		#endregion ConnectionObject

		#region Action
		private Fendetra.Build.TaskBuilder.SDC.Enums.sqlServerAction action;
		#endregion Action

		#region ConnectionInfo
		private string serverName;
		#endregion ConnectionInfo

		#region Database
		private string databaseName;
		#endregion Database

		#region ConnectionString
		private string connectionString;
		#endregion ConnectionString

		#region Role
		private string roleName;
		#endregion Role

		#region User
		private string userName;
		#endregion User

		#region Path
		private string path;
		#endregion Path

		#region SQL
		private string sql;
		#endregion SQL

		#region CommandTimeout
		/// <summary>
		/// Starts at 0 in the parameterless constructor, just as the two bool flags start at false
		/// and every string starts at null.
		/// </summary>
		private int commandTimeout;
		#endregion CommandTimeout

		#region RetryFail
		private bool retryFailures;
		#endregion RetryFail

		#region Rollback
		private bool rollbackOnError;
		#endregion Rollback

		#endregion Fields

		#region Constructor
		public SqlServerShape():base()
		{
			
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.SqlServerTask.ico";
			this.Text = "SqlServer Task";
		}
		/// <summary>
		/// Even without an explicit initializer, this constructor calls the parameterless base
		/// constructor first, as C# requires, so it starts from the same base state as the default
		/// constructor.
		/// </summary>
		public SqlServerShape (Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces.ISqlServer sqlServer)
		{
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.SqlServerTask.ico";

			this.Text = "SqlServer Task";
			// The assignment stores the reference that the source's Item returns, and no copy is
			// made here.
			Item = sqlServer.Item;
			Action = sqlServer.Action;
			ServerName = sqlServer.ServerName;
			DatabaseName = sqlServer.DatabaseName;
			ConnectionString = sqlServer.ConnectionString;
			RoleName = sqlServer.RoleName;
			UserName = sqlServer.UserName;
			Path = sqlServer.Path;
			Sql = sqlServer.Sql;
			CommandTimeout = sqlServer.CommandTimeout;
			RetryFailures = sqlServer.RetryFailures;
			RollbackOnError = sqlServer.RollbackOnError;
			Section = sqlServer.Section;
			StopOnError = sqlServer.StopOnError;
		
		}
		#endregion Constructor

		#region Properties
		public object Item
		{
			get{ return item;}
			set{ item = value;}
		}
		public Fendetra.Build.TaskBuilder.SDC.Enums.sqlServerAction Action
		{
			get{ return action;}
			set{ action = value;}
		}
		public string ServerName
		{
			get{ return serverName;}
			set{ serverName = value;}
		}
		public string DatabaseName
		{
			get{ return databaseName;}
			set{ databaseName = value;}
		}
		public string ConnectionString
		{
			get{ return connectionString;}
			set{ connectionString = value;}
		}
		public string RoleName
		{
			get{ return roleName;}
			set{ roleName = value;}
		}
		public string UserName
		{
			get{ return userName;}
			set{ userName = value;}
		}
		public string Path
		{
			get{ return path;}
			set{ path = value;}
		}
		public string Sql
		{
			get{ return sql;}
			set{ sql = value;}
		}
		public int CommandTimeout
		{
			get{ return commandTimeout;}
			set{ commandTimeout = value;}
		}
		public bool RetryFailures
		{
			get{ return retryFailures;}
			set{ retryFailures = value;}
		}
		public bool RollbackOnError
		{
			get{ return rollbackOnError;}
			set{ rollbackOnError = value;}
		}
		#endregion Properties

		#region DTO
		public override object GenerateDTO()
		{
			Fendetra.Build.TaskBuilder.SDC.Tasks.DTO.SqlServer sqlServer;
			// The DTO constructor receives this shape itself, so it reads the values present at
			// the moment of the call.
			sqlServer = new Fendetra.Build.TaskBuilder.SDC.Tasks.DTO.SqlServer(this);
			return sqlServer;
		}
		#endregion DTO
  
		#region ITask Members
		/// <summary>
		/// Inside this explicit implementation, the name Section resolves to the inherited member,
		/// so get and set forward to it without recursing.
		/// </summary>
		string Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces.ITask.Section
		{
			get{return Section;}
			set {Section = value;}
		}

		bool Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces.ITask.StopOnError
		{
			get{return StopOnError;}
			set{StopOnError = value;}
		}
		#endregion ITask Members


		#region PropertyBag
		public override void AddProperties()
		{
			// The base specs come first. Every name below must match a case in both handlers,
			// because the handlers route values purely by this string.
			base.AddProperties();
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("Item", typeof(object), "Task Attributes", "" ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("Action", typeof(Fendetra.Build.TaskBuilder.SDC.Enums.sqlServerAction), "Task Attributes","" ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("ServerName", typeof(string), "Task Attributes", "" ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("DatabaseName", typeof(string), "Task Attributes", "" ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("ConnectionString", typeof(string), "Task Attributes", "" ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("RoleName", typeof(string), "Task Attributes", "" ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("UserName", typeof(string), "Task Attributes", "" ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("Path", typeof(string), "Task Attributes", "" ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("Sql", typeof(string), "Task Attributes", "" ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("CommandTimeout", typeof(int), "Task Attributes", "" ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("RetryFailures", typeof(bool), "Task Attributes", "" ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("RollbackOnError", typeof(bool), "Task Attributes", "" ));
		}

		protected override void GetPropertyBagValue(object sender, Torlevel.GraphLib.PropertySpecEventArgs e)
		{
			base.GetPropertyBagValue (sender, e);
			switch (e.Property.Name)
			{
				// Reads the fields directly, which yields the same values as the getters while the
				// properties remain plain accessors.
				case "Item": e.Value = this.item;break;
				case "Action": e.Value = this.action;break;
				case "ServerName": e.Value = this.serverName;break;
				case "DatabaseName": e.Value = this.databaseName;break;
				case "ConnectionString": e.Value = this.connectionString;break;
				case "RoleName": e.Value = this.roleName;break;
				case "UserName": e.Value = this.userName;break;
				case "Path": e.Value = this.path;break;
				case "Sql": e.Value = this.sql;break;
				case "CommandTimeout": e.Value = this.commandTimeout;break;
				case "RetryFailures": e.Value = this.retryFailures;break;
				case "RollbackOnError": e.Value = this.rollbackOnError;break;
				default:break;

			}
		}

		protected override void SetPropertyBagValue(object sender, Torlevel.GraphLib.PropertySpecEventArgs e)
		{
			base.SetPropertyBagValue (sender, e);
			switch (e.Property.Name)
			{
				// Item takes e.Value as it is. Every other case casts, and an unboxing cast such
				// as (int) or (bool) throws if e.Value holds another type or is null.
				case "Item": item = e.Value;this.Invalidate();break;
				case "Action": action = (Fendetra.Build.TaskBuilder.SDC.Enums.sqlServerAction) e.Value;this.Invalidate();break;
				case "ServerName": serverName = (string) e.Value;this.Invalidate();break;
				case "DatabaseName": databaseName = (string) e.Value;this.Invalidate();break;
				case "ConnectionString": connectionString = (string) e.Value;this.Invalidate();break;
				case "RoleName": roleName = (string) e.Value;this.Invalidate();break;
				case "UserName": userName = (string) e.Value;this.Invalidate();break;
				case "Path": path = (string) e.Value;this.Invalidate();break;
				case "Sql": sql = (string) e.Value;this.Invalidate();break;
				// Accepts any int the grid passes, including zero or negative values, because
				// nothing here limits the range.
				case "CommandTimeout": commandTimeout = (int) e.Value;this.Invalidate();break;
				case "RetryFailures": retryFailures = (bool) e.Value;this.Invalidate();break;
				// Calling Invalidate after each store makes the shape redraw, so its drawing
				// reflects the edited setting.
				case "RollbackOnError": rollbackOnError = (bool) e.Value;this.Invalidate();break;
				default:break;

			}
		}
		#endregion PropertyBag
	}
}
