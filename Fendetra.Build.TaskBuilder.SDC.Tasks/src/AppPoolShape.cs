/*
 * Turns an app pool task into a designer shape whose five settings (action, name, identity type,
 * identity, password) are kept in private fields. A property bag carries the settings to and from
 * the property grid: AddProperties registers each name and type, GetPropertyBagValue reads the
 * matching field, and SetPropertyBagValue writes it and repaints the shape. The names must match
 * exactly in all three methods, because an unknown name falls to the default branch and is
 * ignored. GenerateDTO builds an AppPool from the shape, and the second constructor builds a shape
 * from any IAppPool, so the task can move between shape form and data form.
 */
using System;
using System.Windows.Forms;
using Torlevel.GraphLib;
using System.ComponentModel;
using Torlevel.GraphLib.Attributes;
using Fendetra.Build.TaskBuilder.SDC.Tasks;
using Fendetra.Build.TaskBuilder.SDC.Tasks.DTO;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Shapes;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes 
{
	/// <summary>
	/// An appPool task shape.
	/// </summary>
	[ Serializable]
	[ TorlevelGraphShape( "AppPool Task",
		"{8A1CBD69-2F4D-486d-A230-9E1E167AA94B}", 
		"SDC Tasks", 
		"Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.AppPoolShape", 
		"Creates/removes/configures IIS Application Pools." ) ]
	[Description( "AppPool Task" )]	
	public class AppPoolShape : TaskShapeBase, IAppPool, ITask
	{
		#region private variables
		/// <summary>
		/// The fields start at their zero values, so the enums are 0 and the strings are null until
		/// a setter or the copying constructor fills them.
		/// </summary>
		private appPoolAction action; 
		private string name;
		private appPoolIdentityType identityType; 
		private string identity; 
		private string password;
		#endregion
		#region ctor
		/// <summary>
		/// Constructor
		/// </summary>
		public AppPoolShape() : base()
		{
			this.thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.AppPoolTask.ico";
			this.Text = "AppPool Task";
		}
		/// <summary>
		/// Each setting is copied through the public setters, and Section and StopOnError are
		/// stored in the base class. A null argument throws NullReferenceException on the first
		/// read.
		/// </summary>
		public AppPoolShape(IAppPool appPool ) : base()
		{
			this.thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.AppPoolTask.ico";
			this.Text = "AppPool Task";
			this.Action = appPool.Action;
			this.Identity = appPool.Identity;
			this.IdentityType = appPool.IdentityType;
			this.Name = appPool.Name;
			this.Password = appPool.Password;
			this.Section = appPool.Section;
			this.StopOnError = appPool.StopOnError;
		}
		#endregion
		#region properties
		public appPoolAction Action
		{
			get{ return this.action;}
			set{ this.action = value;}
		}

		public appPoolIdentityType IdentityType
		{
			get{ return this.identityType;}
			set{ this.identityType = value;}
		}
		
		public string Identity
		{
			get{ return this.identity;}
			set{ this.identity = value;}
		}

		public string Name
		{
			get{ return this.name;}
			set{ this.name = value;}
		}

		public string Password
		{
			get{ return this.password;}
			set{ this.password = value;}
		}

		#endregion
		#region overridden methods
		/// <summary>
		/// The shape itself is passed to the AppPool constructor as the IAppPool it implements.
		/// </summary>
		public override object GenerateDTO()
		{
			return new AppPool(this);
		}
		/// <summary>
		/// Overwrrides the base in order to add additional properties
		/// </summary>
		public override void AddProperties()
		{
			// The base properties are registered first. The five added below share the Task
			// Attributes category, and their names are the keys that the get and set handlers
			// switch on.
			base.AddProperties ();
			this.bag.Properties.Add(  
				new PropertySpec( "Action", typeof( appPoolAction ), "Task Attributes", ""));
			this.bag.Properties.Add(  
				new PropertySpec( "IdentityType", typeof( appPoolIdentityType ), "Task Attributes", ""));
			this.bag.Properties.Add(  
				new PropertySpec("Identity", typeof( string ), "Task Attributes", ""));
			this.bag.Properties.Add(  
				new PropertySpec("Name", typeof( string ), "Task Attributes", "", string.Empty ));
			this.bag.Properties.Add(  
				new PropertySpec("Password", typeof( string ), "Task Attributes", "", string.Empty ));
		}

		/// <summary>
		/// Overriden to return the appropriate values from the custom properties
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e) 
		{
			// The base handler runs first for the properties it owns. For a name listed in this
			// switch, the matching field then sets e.Value.
			base.GetPropertyBagValue( sender, e );
			switch (e.Property.Name) 
			{
				case "Action":
					e.Value = action;
					break;
				case "IdentityType":
					e.Value = identityType;
					break;
				case "Identity":
					e.Value = identity;
					break;
				case "Name":
					e.Value = name;
					break;
				case "Password":
					e.Value = password;
					break;
				default:
					break;
			}
			
		}


		/// <summary>
		/// Overriden to set the custom properties based on changes in the property window's PropertyBag
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void SetPropertyBagValue(object sender, PropertySpecEventArgs e) 
		{
			// Each cast assumes e.Value has the type registered for that name in AddProperties,
			// and a mismatch throws InvalidCastException. Invalidate follows every write so the
			// shape is redrawn with the new value.
			base.SetPropertyBagValue( sender, e );
			switch (e.Property.Name) 
			{
				case "Action":
					action = ( appPoolAction) e.Value;
					this.Invalidate(); 
					break;
				case "IdentityType":
					identityType = ( appPoolIdentityType) e.Value;
					this.Invalidate(); 
					break;
				case "Identity":
					identity = (string) e.Value;
					this.Invalidate(); 
					break;
				case "Name":
					name = (string) e.Value;
					this.Invalidate(); 
					break;
				case "Password":
					password = (string) e.Value;
					this.Invalidate(); 
					break;
				default:
					break;
			}
		}
		#endregion
		#region ITask Members
		/// <summary>
		/// These explicit members forward to the base class, so code that holds the shape as an
		/// ITask reads and writes the same Section and StopOnError values as the base.
		/// </summary>
		string ITask.Section
		{
			get
			{
				return base.Section;
			}
			set
			{
				base.Section = value;
			}
		}

		bool ITask.StopOnError
		{
			get
			{
				return base.StopOnError;
			}
			set
			{
				base.StopOnError = value;
			}
		}
		#endregion
	}
}
