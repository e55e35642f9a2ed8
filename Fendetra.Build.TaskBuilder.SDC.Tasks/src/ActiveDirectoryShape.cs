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
	/// An Active Directory task shape.
	/// </summary>
	[ Serializable]
	[Description( "Active Directory Task" )]	
	[ TorlevelGraphShape( "Active Directory Task",
		"{D47A0797-124B-4f0e-8BC3-1B0D51CFA4D5}", 
		"SDC Tasks", 
		"Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.ActiveDirectoryShape", 
		"Adds/removes entries from the ActiveDirectory." ) ]
	public class ActiveDirectoryShape : TaskShapeBase, IActiveDirectory, ITask
	{
		#region private variables
		/// <summary>
		/// No defaults are set, so strings start as null and enums start at their zero value until
		/// the grid or the copy constructor assigns them.
		/// </summary>
		private activeDirectoryAction action; 
		private string groupDomain; 
		private string groupName; 
		private string password; 
		private activeDirectoryPrivilege privilege; 
		private string userDomain; 
		private string userName;
		#endregion
		#region ctor
		/// <summary>
		/// Constructor
		/// </summary>
		public ActiveDirectoryShape() : base()
		{
			this.thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.ActiveDirectoryTask.ico";// this should be a path to valid thumbnail
			this.Text = "Active Directory Task";
		}
		/// <summary>
		/// Copies every setting from an existing Active Directory object, including the shared
		/// Section and StopOnError read through ITask.
		/// </summary>
		public ActiveDirectoryShape(IActiveDirectory activeDirectory ) : base()
		{
			this.thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.ActiveDirectoryTask.ico";// this should be a path to valid thumbnail
			this.Text = "Active Directory Task";
			this.Action = activeDirectory.Action;
			this.GroupDomain = activeDirectory.GroupDomain;
			this.GroupName = activeDirectory.GroupName;
			this.Password = activeDirectory.Password;
			this.Privilege = activeDirectory.Privilege;
			this.Section = activeDirectory.Section;
			this.StopOnError = activeDirectory.StopOnError;
			this.UserDomain = activeDirectory.UserDomain;
			this.UserName = activeDirectory.UserName;
		}
		#endregion
		#region properties
		public activeDirectoryPrivilege Privilege
		{
			get{ return this.privilege;}
			set{ this.privilege = value;}
		}

		/// <summary>
		/// Held in plain text here and passed as is into the generated DTO and the property grid.
		/// </summary>
		public string Password
		{
			get{ return this.password;}
			set{ this.password = value;}
		}

		/// <summary>
		/// EnsureUser will create if it does not exist and update password if it already exists. CreateUser 
		/// will throw an Exception if the user already exists. AddUserToGroup will add the specified user to 
		/// the group specified. GrantPrivilege will grant the privilege specified to the username specified. Does nothing if the 
		/// username already has the privilege. Current Windows user must have sufficient privileges in order to update AD.
		/// </summary>
		public activeDirectoryAction Action
		{
			get{ return this.action;}
			set{ this.action = value;}
		}

		public string GroupDomain
		{
			get{ return this.groupDomain;}
			set{ this.groupDomain = value;}
		}

		public string UserDomain
		{
			get{ return this.userDomain;}
			set{ this.userDomain = value;}
		}

		/// <summary>
		/// User must exist in AD for grantPrivilege and AddUserToGrup to work. For create/ensure does not 
		/// need to exist. Mandatory for createUser, ensureUser, addUserToGroup and grantPrivilege.
		/// </summary>
		public string UserName
		{
			get{ return this.userName;}
			set{ this.userName = value;}
		}

		/// <summary>
		/// Group must exist in AD. Mandatory for addUserTGroup.Not required for createUser, ensureUser
		/// and grantPrivilege.
		/// </summary>
		public string GroupName
		{
			get{ return this.groupName;}
			set{ this.groupName = value;}
		}
		#endregion
		#region overridden methods
		/// <summary>
		/// Snapshots the current values into a new DTO; later edits to the shape do not change it.
		/// </summary>
		public override object GenerateDTO()
		{
			return new ActiveDirectory(this);
		}
		/// <summary>
		/// Overwrrides the base in order to add additional properties
		/// </summary>
		public override void AddProperties()
		{
			// Base properties are registered first; each name added below must match the switch
			// cases in the get and set handlers.
			base.AddProperties ();
			// The spec lists createUser as the default value, while the field itself starts at the
			// enum's zero value.
			this.bag.Properties.Add(  
				new PropertySpec( "Action", typeof( activeDirectoryAction ), "Task Attributes", 
				"EnsureUser will create if it does not exist and update password if it already exists. CreateUser will throw an Exception if the user already exists. AddUserToGroup will add the specified user to the group specified. GrantPrivilege will grant the privilege specified to the username specified. Does nothing if the username already has the privilege. Current Windows user must have sufficient privileges in order to update AD.",
				activeDirectoryAction.createUser ) );
			this.bag.Properties.Add(  
				new PropertySpec("GroupDomain", typeof( string ), "Task Attributes",
				"Gets or sets", string.Empty ));
			this.bag.Properties.Add(  
				new PropertySpec("GroupName", typeof( string ), "Task Attributes",
				"Group must exist in AD. Mandatory for addUserTGroup." + 
				"Not required for createUser, ensureUser and grantPrivilege.", string.Empty ));
			// Mandatory for createUser and ensureUser only, per the description shown in the grid.
			this.bag.Properties.Add(  
				new PropertySpec("Password", typeof( string ), "Task Attributes",
				"Mandatory for createUser and ensureUser. " +
				"Not required for addUserToGroup and grantPrivilege.",  string.Empty ));
			// Registered without a default value, unlike the string properties, which default to
			// an empty string.
			this.bag.Properties.Add(  
				new PropertySpec("Privilege", typeof( activeDirectoryPrivilege ), "Task Attributes",
				"Gets or sets" ));
			this.bag.Properties.Add(  
				new PropertySpec("UserDomain", typeof( string ), "Task Attributes",
				"Gets or sets", string.Empty ));
			this.bag.Properties.Add(  
				new PropertySpec("UserName", typeof( string ), "Task Attributes",
				"User must exist in AD for grantPrivilege and AddUserToGrup to work. " +
				"For create/ensure does not need to exist. Mandatory for createUser, ensureUser, " +
				"addUserToGroup and grantPrivilege.", string.Empty ));
		}

		/// <summary>
		/// Overriden to return the appropriate values from the custom properties
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e) 
		{
			// The base answers for its own property names; only the names listed here are filled
			// in from this shape's fields.
			base.GetPropertyBagValue( sender, e );
			switch (e.Property.Name) 
			{
				case "Action":
					e.Value = action;
					break;
				case "GroupDomain":
					e.Value = groupDomain;
					break;
				case "GroupName":
					e.Value = groupName;
					break;
				case "Password":
					// The grid receives the stored password text as entered.
					e.Value = password;
					break;
				case "Privilege":
					e.Value = privilege;
					break;
				case "UserDomain":
					e.Value = userDomain;
					break;
				case "UserName":
					e.Value = userName;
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
			// The base applies its own names first; unknown names reach the default case and are
			// ignored.
			base.SetPropertyBagValue( sender, e );
			switch (e.Property.Name) 
			{
				case "Action":
					// Unboxing requires e.Value to be exactly activeDirectoryAction, otherwise
					// InvalidCastException is thrown.
					action = (activeDirectoryAction) e.Value;
					// Each assignment redraws the shape so the surface stays in step with the
					// grid.
					this.Invalidate(); 
					break;
				case "GroupDomain":
					groupDomain = (string) e.Value;
					this.Invalidate(); 
					break;
				case "GroupName":
					groupName = (string) e.Value;
					this.Invalidate(); 
					break;
				case "Password":
					// A null value is stored as is, because string casts accept null.
					password = (string) e.Value;
					this.Invalidate(); 
					break;
				case "Privilege":
					privilege = (activeDirectoryPrivilege) e.Value;
					this.Invalidate(); 
					break;
				case "UserDomain":
					userDomain = (string) e.Value;
					this.Invalidate(); 
					break;
				case "UserName":
					userName = (string) e.Value;
					this.Invalidate(); 
					break;
				default:
					break;
			}
		}
		#endregion
		#region ITask Members
		/// <summary>
		/// Routes the interface member to the base so there is a single stored Section.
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

		/// <summary>
		/// Routes the interface member to the base so there is a single stored StopOnError flag.
		/// </summary>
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
