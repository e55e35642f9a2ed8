/*
 * Turns a Windows service configuration task into a graph shape with an action, a service name, an
 * identity and a password. AddProperties registers four named entries. GetPropertyBagValue reads
 * the fields, and SetPropertyBagValue casts each value back and calls Invalidate. The copy
 * constructor takes an IService, and GenerateDTO wraps the shape in a new Service.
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
	[Serializable]
	[DescriptionAttribute("Service Task")]
	[TorlevelGraphShapeAttribute( "Service Task", "{19964281-3E64-43F2-85C2-784A96974298}", "SDC Tasks", "Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.ServiceShape", "Configures a Windows Service" )]
	public class ServiceShape : TaskShapeBase, IService
	{
		private serviceAction action;
		public serviceAction Action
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

		private string name;
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		private string identity;
		public string Identity
		{
			get
			{
				return this.identity;
			}
			set
			{
				this.identity = value;
			}
		}

		private string password;
		public string Password
		{
			get
			{
				return this.password;
			}
			set
			{
				this.password = value;
			}
		}

		#region Constructor(s)

		public ServiceShape()
		{
			this.thumbnailName	= "Torlevel.GraphLib.SDC.Thumbnails.ServiceTask.ico";
			this.Text			= "Service Task";
		}

		/// <summary>
		/// Copies all four service settings plus Section and StopOnError. A null service throws
		/// NullReferenceException on the first read.
		/// </summary>
		public ServiceShape( IService service )
		{
			this.thumbnailName		= "Torlevel.GraphLib.SDC.Thumbnails.ServiceTask.ico";
			this.Text				= "Service Task";

			this.Action				= service.Action;
			this.Name				= service.Name;
			this.Identity			= service.Identity;
			this.Password			= service.Password;
			this.Section = service.Section;
			this.StopOnError		= service.StopOnError;
		}

		#endregion

		/// <summary>
		/// Passes the shape itself to the Service constructor, which decides what the returned
		/// object holds.
		/// </summary>
		public override object GenerateDTO()
		{
			return new Service( this );
		}

		public override void AddProperties()
		{
			base.AddProperties();

			// Base entries are registered first by the base call, then these four under "Task
			// Attributes" with empty descriptions.
			this.bag.Properties.Add( new PropertySpec( "Action", typeof(serviceAction), "Task Attributes", "" ) );
			this.bag.Properties.Add( new PropertySpec( "Name", typeof(string), "Task Attributes", "" ) );
			this.bag.Properties.Add( new PropertySpec( "Identity", typeof(string), "Task Attributes", "" ) );
			this.bag.Properties.Add( new PropertySpec( "Password", typeof(string), "Task Attributes", "" ) );
		}

		protected override void GetPropertyBagValue( object sender, PropertySpecEventArgs e )
		{
			base.GetPropertyBagValue( sender, e );
			// Names with no case here, including any added by the base class, leave e to the
			// earlier base call.
			switch ( e.Property.Name )
			{
				case "Action":
					e.Value = this.action;
					break;
				case "Name":
					e.Value = this.name;
					break;
				case "Identity":
					e.Value = this.identity;
					break;
				case "Password":
					e.Value = this.password;
					break;
			}
		}

		protected override void SetPropertyBagValue( object sender, PropertySpecEventArgs e )
		{
			base.SetPropertyBagValue( sender, e );
			switch ( e.Property.Name )
			{
				// An "Action" value is unboxed to serviceAction, and null throws
				// NullReferenceException before the store. The three string entries accept null.
				// Invalidate runs after every store.
				case "Action":
					this.Action = (serviceAction)e.Value;
					this.Invalidate();
					break;
				case "Name":
					this.Name = (string)e.Value;
					this.Invalidate();
					break;
				case "Identity":
					this.Identity = (string)e.Value;
					this.Invalidate();
					break;
				case "Password":
					this.Password = (string)e.Value;
					this.Invalidate();
					break;
			}
		}

		#region IService Members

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

		/// <summary>
		/// Simple-name lookup skips explicit members, so this forwards to the inherited StopOnError
		/// rather than recursing.
		/// </summary>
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
