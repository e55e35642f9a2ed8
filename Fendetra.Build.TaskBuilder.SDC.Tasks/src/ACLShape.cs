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
	/// An ACL task shape.
	/// </summary>
	[ Serializable]
	[ TorlevelGraphShape( "ACL Task",
		"{CEF12479-0DA9-40ab-AA07-76665D0B7C02}", 
		"SDC Tasks", 
		"Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.ACLShape", 
		"Creates/Removes Access Control Entries on a file or folder." ) ]
	[Description( "ACL Task" )]	
	public class ACLShape : TaskShapeBase, IACL, ITask
	{
		#region private variables
		/// <summary>
		/// Defaults apply to a new shape, the same as the ACL DTO's: add write permission to files,
		/// with empty path and user, so the grid never shows null for the strings.
		/// </summary>
		private aclAccessType accessType = aclAccessType.Write;
		private aclAction action = aclAction.add;
		private aclApplyTo applyTo = aclApplyTo.Files;
		private string path = string.Empty;
		private string userOrGroup = string.Empty;
		#endregion
		#region ctor
		/// <summary>
		/// Constructor
		/// </summary>
		public ACLShape() : base()
		{
			this.thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.ACLTask.ico";// this should be a path to valid thumbnail
			this.Text = "ACL Task";
		}
		/// <summary>
		/// Builds a shape from an existing ACL object, such as one loaded back from a saved script,
		/// copying each task setting through its property.
		/// </summary>
		public ACLShape(IACL acl) : base()
		{
			this.thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.ACLTask.ico";// this should be a path to valid thumbnail
			this.Text = "ACL Task";
			this.AccessType = acl.AccessType;
			this.Action = acl.Action;
			this.ApplyTo = acl.ApplyTo;
			this.Path = acl.Path;
			this.Section = acl.Section;
			this.StopOnError = acl.StopOnError;
			this.UserOrGroup = acl.UserOrGroup;
		}
		#endregion
		#region properties

		/// <summary>
		/// Permission set required. Can be and’ed together.  Mandatory for add action.  Not required for remove action.
		/// </summary>	
		public aclAccessType  AccessType
		{
			get { return this.accessType; }
			set { this.accessType = value; }
		}

		/// <summary>
		/// Add or remove an Access control Entry to an Access Control List
		/// </summary>	
		public aclAction  Action
		{
			get { return this.action; }
			set { this.action = value; }
		}

		/// <summary>
		/// Can be and’ed together.Defaults to All for add action.  Not required for remove action.
		/// </summary>	
		public aclApplyTo  ApplyTo
		{
			get { return this.applyTo; }
			set { this.applyTo = value; }
		}

		/// <summary>
		/// Must be valid for this to succeed. Can include aliases such a %SYSTEMROOT%.  Mandatory for all actions.
		/// </summary>	
		public string  Path
		{
			get { return this.path; }
			set { this.path = value; }
		}

		/// <summary>
		/// Must be specified.  Can include FQDN.  Mandatory for add and remove actions.
		/// </summary>	
		public string  UserOrGroup
		{
			get { return this.userOrGroup; }
			set { this.userOrGroup = value; }
		}
		#endregion
		#region overridden methods
		/// <summary>
		/// The DTO is built from this shape's current values at call time, so edits made in the
		/// grid after this call are not reflected in the returned object.
		/// </summary>
		public override object GenerateDTO()
		{
			return new ACL(this);
		}
		/// <summary>
		/// Overwrrides the base in order to add additional properties
		/// </summary>
		public override void AddProperties()
		{
			// Base properties are added first so the shared task settings come before the task
			// attributes in the bag.
			base.AddProperties ();
			// Each spec name must match a case in GetPropertyBagValue and SetPropertyBagValue
			// exactly, or the grid shows no value and edits are dropped.
			this.bag.Properties.Add( new PropertySpec( "AccessType", typeof( aclAccessType ), "Task Attributes", 
				"Permission set required. Can be and’ed together. Mandatory for add action. Not required for remove action." ) );
			this.bag.Properties.Add( new PropertySpec( "Action", typeof( aclAction ), "Task Attributes", 
				"Add or remove an Access control Entry to an Access Control List" ) );
			this.bag.Properties.Add( new PropertySpec( "ApplyTo", typeof( aclApplyTo ), "Task Attributes", 
				"Can be and’ed together.Defaults to All for add action. Not required for remove action." ) );
			this.bag.Properties.Add( new PropertySpec( "Path", typeof( string ), "Task Attributes", 
				"Must be valid for this to succeed. Can include aliases such a %SYSTEMROOT%. Mandatory for all actions." , string.Empty ));
			this.bag.Properties.Add( new PropertySpec( "UserOrGroup", typeof( string ), "Task Attributes", 
				"Must be specified. Can include FQDN. Mandatory for add and remove actions.", string.Empty ));
		}

		/// <summary>
		/// Overriden to return the appropriate values from the custom properties
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e) 
		{
			// The base runs first and handles its own property names; names it owns fall through
			// to the default case here.
			base.GetPropertyBagValue( sender, e );
			switch (e.Property.Name) 
			{
				case "AccessType":
					e.Value = accessType;
					break;
				case "Action":
					e.Value = action;
					break;
				case "ApplyTo":
					e.Value = applyTo;
					break;
				case "Path":
					e.Value = path;
					break;
				case "UserOrGroup":
					e.Value = userOrGroup;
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
			// The base handles its own property names first; any name not listed below falls to
			// the default case and changes nothing here.
			base.SetPropertyBagValue( sender, e );
			switch (e.Property.Name) 
			{
				case "AccessType":
					// Unboxing needs e.Value to be exactly aclAccessType; any other boxed type
					// throws InvalidCastException.
					accessType = ( aclAccessType) e.Value;
					// Redraws the shape so the surface reflects the new value.
					this.Invalidate(); 
					break;
				case "Action":
					action = (aclAction) e.Value;
					this.Invalidate(); 
					break;
				case "ApplyTo":
					applyTo = (aclApplyTo) e.Value;
					this.Invalidate(); 
					break;
				case "Path":
					// A null value is accepted here and stored as null, replacing the empty-string
					// default.
					path = (string) e.Value;
					this.Invalidate(); 
					break;
				case "UserOrGroup":
					userOrGroup = (string) e.Value;
					this.Invalidate(); 
					break;
				default:
					break;
			}
		}
		#endregion
		#region ITask Members
		/// <summary>
		/// Forwards to the base so the interface and the shape share one stored Section value.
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
		/// Forwards to the base, so StopOnError read through ITask is the value the base keeps.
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
