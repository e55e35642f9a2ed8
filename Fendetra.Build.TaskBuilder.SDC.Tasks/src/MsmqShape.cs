/*
 * Turns an MSMQ configuration task into a serializable graph shape whose settings are edited
 * through a property bag. Each setting is a private field behind a plain property. AddProperties
 * registers one entry per setting, GetPropertyBagValue reads the fields by entry name, and
 * SetPropertyBagValue casts the incoming value into the matching property and then calls
 * Invalidate. The second constructor fills a shape from any IMsmq, and GenerateDTO passes the
 * shape to a new Msmq. Both bag handlers call their base version before their own switch.
 */
using System;
using System.ComponentModel;
using Torlevel.GraphLib;
using Torlevel.GraphLib.Attributes;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Shapes;
using Fendetra.Build.TaskBuilder.SDC.Tasks.DTO;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes
{
	/// <summary>
	/// The attribute passes the class's full type name as a literal string, so renaming the class
	/// or namespace does not change that text.
	/// </summary>
	[Serializable]
	[DescriptionAttribute("MSMQ Task")]
	[TorlevelGraphShapeAttribute( "MSMQ Task", "{1CC2E1E6-CA5E-4C74-A857-746FE267C34C}", "SDC Tasks", "Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.MsmqShape", "Configures MSMQ Installs" )]
	public class MsmqShape : TaskShapeBase, IMsmq
	{
		private msmqAction action;
		public msmqAction Action
		{
			get
			{
				return this.action;
			}
			set
			{
				this.action = value;
			}
		}

		private string queuePath;
		public string QueuePath
		{
			get
			{
				return this.queuePath;
			}
			set
			{
				this.queuePath = value;
			}
		}

		private string queueLabel;
		public string QueueLabel
		{
			get
			{
				return this.queueLabel;
			}
			set
			{
				this.queueLabel = value;
			}
		}

		private bool transactionsEnabled;
		public bool TransactionsEnabled
		{
			get
			{
				return this.transactionsEnabled;
			}
			set
			{
				this.transactionsEnabled = value;
			}
		}

		private string userName;
		public string UserName
		{
			get
			{
				return this.userName;
			}
			set
			{
				this.userName = value;
			}
		}

		private msmqAccessRight accessRight;
		public msmqAccessRight AccessRight
		{
			get
			{
				return this.accessRight;
			}
			set
			{
				this.accessRight = value;
			}
		}

		private bool denyPermission;
		public bool DenyPermission
		{
			get
			{
				return this.denyPermission;
			}
			set
			{
				this.denyPermission = value;
			}
		}

		#region Constructor(s)

		/// <summary>
		/// Sets only the thumbnail resource name and the caption. Every task setting keeps its
		/// language default: null strings, false flags and the zero value of each enum.
		/// </summary>
		public MsmqShape()
		{
			this.thumbnailName	= "Torlevel.GraphLib.SDC.Thumbnails.MSMQTask.ico";
			this.Text			= "Msmq Task";
		}

		/// <summary>
		/// Copies each IMsmq value in turn, including the inherited Section and StopOnError. A null
		/// msmq throws NullReferenceException on the first read.
		/// </summary>
		public MsmqShape( IMsmq msmq )
		{
			this.thumbnailName		= "Torlevel.GraphLib.SDC.Thumbnails.MSMQTask.ico";
			this.Text				= "Msmq Task";

			this.Action				= msmq.Action;
			this.QueuePath				= msmq.QueuePath;
			this.QueueLabel				= msmq.QueueLabel;
			this.TransactionsEnabled	= msmq.TransactionsEnabled;
			this.UserName = msmq.UserName;
			this.AccessRight			= msmq.AccessRight;
			this.DenyPermission			= msmq.DenyPermission;
			this.Section = msmq.Section;
			this.StopOnError			= msmq.StopOnError;
		}

		#endregion

		public override object GenerateDTO()
		{
			return new Msmq( this );
		}

		/// <summary>
		/// Base entries go in first, then seven entries under "Task Attributes". An entry name with
		/// no matching case in the two handlers below would never be read or written by this class.
		/// </summary>
		public override void AddProperties()
		{
			base.AddProperties();

			this.bag.Properties.Add( new PropertySpec( "Action", typeof(msmqAction), "Task Attributes", "" ) );
			this.bag.Properties.Add( new PropertySpec( "QueuePath", typeof(string), "Task Attributes", "" ) );
			this.bag.Properties.Add( new PropertySpec( "QueueLabel", typeof(string), "Task Attributes", "" ) );
			this.bag.Properties.Add( new PropertySpec( "TransactionsEnabled", typeof(bool), "Task Attributes", "" ) );
			this.bag.Properties.Add( new PropertySpec( "UserName", typeof(string), "Task Attributes", "" ) );
			this.bag.Properties.Add( new PropertySpec( "AccessRight", typeof(msmqAccessRight), "Task Attributes", "" ) );
			this.bag.Properties.Add( new PropertySpec( "DenyPermission", typeof(bool), "Task Attributes", "" ) );
		}

		protected override void GetPropertyBagValue( object sender, PropertySpecEventArgs e )
		{
			base.GetPropertyBagValue( sender, e );
			// No default case: a name registered elsewhere, such as by base.AddProperties, matches
			// nothing here and is left to the base call.
			switch ( e.Property.Name )
			{
				case "Action":
					e.Value = this.action;
					break;
				case "QueuePath":
					e.Value = this.queuePath;
					break;
				case "QueueLabel":
					e.Value = this.queueLabel;
					break;
				case "TransactionsEnabled":
					e.Value = this.transactionsEnabled;
					break;
				case "UserName":
					e.Value = this.userName;
					break;
				case "AccessRight":
					e.Value = this.accessRight;
					break;
				case "DenyPermission":
					e.Value = this.denyPermission;
					break;
			}
		}

		protected override void SetPropertyBagValue( object sender, PropertySpecEventArgs e )
		{
			base.SetPropertyBagValue( sender, e );
			switch ( e.Property.Name )
			{
				// For example, "TransactionsEnabled" with a boxed true is unboxed by (bool),
				// stored, and then Invalidate runs. A null value for a bool or enum entry throws
				// NullReferenceException, and a value of the wrong type throws
				// InvalidCastException, both before the field changes; string casts accept null.
				case "Action":
					this.Action = (msmqAction)e.Value;
					this.Invalidate();
					break;
				case "QueuePath":
					this.QueuePath = (string)e.Value;
					this.Invalidate();
					break;
				case "QueueLabel":
					this.QueueLabel = (string)e.Value;
					this.Invalidate();
					break;
				case "TransactionsEnabled":
					this.TransactionsEnabled = (bool)e.Value;
					this.Invalidate();
					break;
				case "UserName":
					this.UserName = (string)e.Value;
					this.Invalidate();
					break;
				case "AccessRight":
					this.AccessRight = (msmqAccessRight)e.Value;
					this.Invalidate();
					break;
				case "DenyPermission":
					this.DenyPermission = (bool)e.Value;
					this.Invalidate();
					break;
			}
		}

		#region IMsmq Members

		/// <summary>
		/// An explicit ITask implementation cannot be found by simple-name lookup inside the class.
		/// this.Section therefore binds to the inherited Section member, so get and set forward to
		/// it rather than recursing.
		/// </summary>
		string Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces.ITask.Section
		{
			get
			{
				return this.Section; 
			}
			set
			{
				this.Section = value;
			}
		}

		bool ITask.StopOnError
		{
			get
			{
				return this.StopOnError; 
			}
			set
			{
				this.StopOnError = value;
			}
		}

		#endregion
	}
}
