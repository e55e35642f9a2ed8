using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Torlevel.GraphLib;
using Torlevel.GraphLib.Attributes;
using Fendetra.Build.TaskBuilder.SDC.Shapes;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.DTO;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes
{
	/// <summary>
	/// Summary description for WebServiceExtensionShape.
	/// </summary>
	[Serializable]
	[TorlevelGraphShape("Web Service Extension Task",					
		 "{F6A78A80-9B58-434F-B2E9-F0D9B0379AB9}",
		"SDC Tasks",
		"Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.WebServiceExtensionShape",
		"Configures Web Service Extensions")]
	[Description("Web Service Extension Task")]
	public class WebServiceExtensionShape : 
		TaskShapeBase,
		Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces.IWebServiceExtension
	{

		private webServiceExtensionAction action;

		/// <summary>
		/// The action that will be taken on this Web Service Extension.
		/// </summary>
		public webServiceExtensionAction Action
		{
			get{return action;}
			set{action = value;}
		}

		private string path;

		/// <summary>
		/// A fully qualified System Path to a file or folder. Path's can be entered as the full path such as C:\Test\MyFile.dll or you can define a SystemPathVariable, for example:[WebDir]\MyFile.dll.
		/// </summary>
		public String Path
		{
			get{return path;}
			set{path = value;}
		}

		private String description;

		/// <summary>
		/// The name of the Web Service Extensions.
		/// </summary>
		public String Description
		{
			get{return description;}
			set{description = value;}
		}

		private webServiceExtensionPermission permission;

		/// <summary>
		/// The permission that should be granted for the files.
		/// </summary>
		public webServiceExtensionPermission Permission
		{
			get{return permission;}
			set{permission = value;}
		}

		private bool deleteable;

		/// <summary>
		/// Indicates whether the Web Service Extension is deletable or not.
		/// </summary>
		public bool Deleteable
		{
			get{return deleteable;}
			set{deleteable = value;}
		}


		private string groupID;

		/// <summary>
		/// Required when deleteable is set to false. This is able to be set to any value you prefer - it's just a key that is stored in the registry.
		/// </summary>
		public String GroupID
		{
			get{return groupID;}
			set{groupID = value;}
		}
		
		/// <summary>
		/// Parameterless constructor used when the shape is dropped from the palette; thumbnailName
		/// and Text are the only state set, so every task attribute starts at its type default.
		/// </summary>
		public WebServiceExtensionShape()
		{
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.WebServiceExtensionTask.ico";
			this.Text="WebServiceExtension Task";
		}

		/// <summary>
		/// Initializes a new instance of the WebServiceExtensionShape class.
		/// </summary>
		/// <param name="webServiceExtension"></param>
		public WebServiceExtensionShape(Tasks.Interfaces.IWebServiceExtension webServiceExtension)
		{
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.WebServiceExtensionTask.ico";
			this.Text="WebServiceExtension Task";
			Action = webServiceExtension.Action;
			Path = webServiceExtension.Path;
			Description = webServiceExtension.Description;
			Permission = webServiceExtension.Permission;
			Deleteable = webServiceExtension.Deleteable;
			GroupID = webServiceExtension.GroupID;
			Section = webServiceExtension.Section;
			StopOnError = webServiceExtension.StopOnError;
		}

		/// <summary>
		/// Override this method to create a DTO (Data Transfer Object) to pass attribute data about your shape.
		/// </summary>
		/// <returns></returns>
		public override object GenerateDTO()
		{
			// The DTO is built from this shape through its IWebServiceExtension members, so any
			// attribute added here must also be exposed on the interface to reach the exported
			// object.
			return new WebServiceExtension(this);
		}

		/// <summary>
		/// Called to add the properties of this shape to the propertybag. 
		/// </summary>
		public override void AddProperties()
		{
			// Base properties are registered first so the shared task settings appear alongside
			// these in the property grid; the names given here must match the case labels in
			// GetPropertyBagValue and SetPropertyBagValue exactly.
			base.AddProperties();
			// The type passed to each PropertySpec decides which editor the grid shows and the
			// runtime type of e.Value, which the casts in SetPropertyBagValue rely on.
			this.bag.Properties.Add(new PropertySpec("Action", typeof(webServiceExtensionAction), "Task Attributes", ""));
			this.bag.Properties.Add(new PropertySpec("Path", typeof(string), "Task Attributes", ""));
			this.bag.Properties.Add(new PropertySpec("Description", typeof(string), "Task Attributes", ""));
			this.bag.Properties.Add(new PropertySpec("Permission", typeof(webServiceExtensionPermission), "Task Attributes", ""));
			this.bag.Properties.Add(new PropertySpec("Deleteable", typeof(Boolean), "Task Attributes", ""));
			this.bag.Properties.Add(new PropertySpec("GroupID", typeof(string), "Task Attributes", ""));
		}

		/// <summary>
		/// Returns a value from the shape and places it into the PropertyBag.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
			// The base handles its own property names first; names it does not know fall through
			// to this switch, and names unknown to both leave e.Value untouched.
			base.GetPropertyBagValue(sender, e); 

			switch (e.Property.Name)
			{
				case "Action":
					e.Value = action;
					break;

				case "Path":
					e.Value = path;
					break;

				case "Description":
					e.Value = description;
					break;

				case "Permission":
					e.Value = permission;
					break;

				case "Deleteable":
					e.Value = deleteable;
					break;

				case "GroupID":
					e.Value = groupID;
					break;
			}
		}

		/// <summary>
		/// Sets the value in the shape from the value in the PropertyBag.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void SetPropertyBagValue(object sender, PropertySpecEventArgs e) 
		{
			// The base sees every change first, so shared settings are applied before the
			// task-specific switch runs.
			base.SetPropertyBagValue(sender, e);

			// Apply any attributes that have been set via the shape's property editor
			switch (e.Property.Name) 
			{
				case "Action":
					// Unboxing cast: e.Value must be a boxed webServiceExtensionAction, which
					// holds as long as the PropertySpec type above is unchanged.
					action = (webServiceExtensionAction)e.Value;
					// Invalidate asks the canvas to repaint the shape after each edit.
					this.Invalidate();
					break;

				case "Path":
					path = (string)e.Value;
					this.Invalidate();
					break;

				case "Description":
					description = (string)e.Value;
					this.Invalidate();
					break;

				case "Permission":
					permission = (webServiceExtensionPermission)e.Value;
					this.Invalidate();
					break;

				case "Deleteable":
					// Unboxing to Boolean throws if e.Value is null or not a bool, so the
					// PropertySpec type for Deleteable must stay Boolean.
					deleteable = (Boolean)e.Value;
					this.Invalidate();
					break;

				case "GroupID":
					groupID = (string)e.Value;
					this.Invalidate();
					break;
			}
		}
	}
}
