/*
 * Holds the settings of a source control task as a graph shape, with twelve settings of its own
 * beside the Section and StopOnError it inherits. Values come in either through the copying
 * constructor, which reads them from an ISourceControl, or through the property grid. For the
 * grid, AddProperties declares each setting and the get and set handlers route values by the
 * declared name. GenerateDTO hands the shape to a DTO constructor to produce the task's transfer
 * form.
 */
namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes
{
	using System;
	using System.ComponentModel;
	using Torlevel.GraphLib;
	using Torlevel.GraphLib.Attributes;
	using Torlevel.GraphLib.Configuration;
	using Fendetra.Build.TaskBuilder.SDC.Shapes;

	[Serializable]
	[Description("Source Control Task"),
	TorlevelGraphShapeAttribute("Source Control Task",
	"{8818ADB1-64AF-4dd7-817F-A0F7D382A53A}",
	"SDC Tasks", 
	"Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.SourceControlShape", 
	"Performs actions against Visual SourceSafe or other source control systems")]
	public class SourceControlShape : TaskShapeBase, Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces.ISourceControl
	{
		#region Fields
		/// <summary>
		/// Each of these fields is stored and returned unchanged by its property, and no setter
		/// validates or trims.
		/// </summary>
		private Fendetra.Build.TaskBuilder.SDC.Enums.sourceControlAction action;
		private string branchName;
		private string buildTemplate;
		private string changeInterval;
		private string database;
		private string devTemplate;
		private string integrate;
		private string label;
		private string project;
		private Fendetra.Build.TaskBuilder.SDC.Enums.sourceControlSystem system;
		private string username;
		private string workingDirectory;
		#endregion Fields
		#region Constructors
		/// <summary>
		/// Sets only the thumbnail and caption, so every string setting starts as null and both
		/// enum settings start at their zero value.
		/// </summary>
		public SourceControlShape():base()
		{
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.SourceControlTask.ico";
			this.Text = "Source Control";
		}
		public SourceControlShape(Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces.ISourceControl sourceControl):base()
		{
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.SourceControlTask.ico";
			this.Text = "Source Control";
			// Copies all twelve task settings plus the inherited Section and StopOnError, so a
			// shape built from another task keeps its settings.
			Action = sourceControl.Action;
			BranchName = sourceControl.BranchName;
			BuildTemplate = sourceControl.BuildTemplate;
			ChangeInterval = sourceControl.ChangeInterval;
			Database = sourceControl.Database;
			DevTemplate = sourceControl.DevTemplate;
			Integrate = sourceControl.Integrate;
			Label = sourceControl.Label;
			Project = sourceControl.Project;
			Section = sourceControl.Section;
			StopOnError = sourceControl.StopOnError;
			System = sourceControl.System;
			Username = sourceControl.Username;
			WorkingDirectory = sourceControl.WorkingDirectory;
			
		}
		#endregion Constructors
		#region Properties
		/// <summary>
		/// The properties are in a different order from the fields and the grid specs, which has no
		/// effect because the grid and the handlers match settings by name.
		/// </summary>
		public string WorkingDirectory
		{
			get{ return workingDirectory;}
			set{workingDirectory = value;}
		}
		public string Integrate
		{
			get{ return integrate;}
			set{integrate = value;}
		}
		public string BranchName
		{
			set{branchName = value;}
			get{ return branchName;}
		}
		public string BuildTemplate
		{
			get{ return buildTemplate;}
			set{buildTemplate = value;}
		}
		public Fendetra.Build.TaskBuilder.SDC.Enums.sourceControlAction Action
		{
			get{ return action;}
			set{action = value;}
		}
		public string Username
		{
			get{ return username;}
			set{username = value;}
		}
		public string ChangeInterval
		{
			set{changeInterval = value;}
			get{ return changeInterval;}
		}
		public Fendetra.Build.TaskBuilder.SDC.Enums.sourceControlSystem System
		{
			get{ return system;}
			set{system = value;}
		}
		public string DevTemplate
		{
			get{ return devTemplate;}
			set{devTemplate = value;}
		}
		public string Database
		{
			get{ return database;}
			set{database = value;}
		}
		public string Label
		{
			set{label = value;}
			get{ return label;}
		}
		public string Project
		{
			get{ return project;}
			set{project = value;}
		}
		#endregion Properties
		#region DTO
		public override object GenerateDTO()
		{
			Fendetra.Build.TaskBuilder.SDC.Tasks.DTO.SourceControl sourceControl;
			// The DTO constructor receives this shape itself, so it reads the values held at the
			// moment of the call.
			sourceControl = new Fendetra.Build.TaskBuilder.SDC.Tasks.DTO.SourceControl(this);
			return sourceControl;

	}
		#endregion DTO
		#region ITask Members

		/// <summary>
		/// The plain name Section here resolves to the inherited member rather than to this
		/// explicit implementation, so the accessors forward to it without recursion.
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
			// The base specs are registered first. Each name added below must match a case label
			// in both handlers, or the grid shows a setting that never reads from or writes to the
			// shape.
			base.AddProperties();
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("Action", typeof(Fendetra.Build.TaskBuilder.SDC.Enums.sourceControlAction), "Task Attributes","", default(Fendetra.Build.TaskBuilder.SDC.Enums.sourceControlAction) ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("BranchName", typeof(string), "Task Attributes","", string.Empty ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("BuildTemplate", typeof(string), "Task Attributes", "", string.Empty ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("ChangeInterval", typeof(string), "Task Attributes", "", false ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("Database", typeof(string), "Task Attributes", "", string.Empty ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("DevTemplate", typeof(string), "Task Attributes", "", false ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("Integrate", typeof(string), "Task Attributes", "", string.Empty ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("Label", typeof(string), "Task Attributes", "", string.Empty ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("Project", typeof(string), "Task Attributes", "", string.Empty ));
			// Declared to the grid as the sourceControlSystem enum that the getter returns and the
			// setter casts e.Value to.
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("System", typeof(Fendetra.Build.TaskBuilder.SDC.Enums.sourceControlSystem), "Task Attributes", "" ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("Username", typeof(string), "Task Attributes", "", string.Empty ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("WorkingDirectory", typeof(string), "Task Attributes", "", string.Empty ));
		}
		protected override void GetPropertyBagValue(object sender, Torlevel.GraphLib.PropertySpecEventArgs e)
		{
			// The base handler runs first, and a name not listed here keeps whatever value the
			// base handler gave.
			base.GetPropertyBagValue (sender, e);
			switch (e.Property.Name)
			{
				// Values are read through the public properties, which return the fields
				// unchanged.
				case "Action": e.Value = this.Action;break;
				case "BranchName": e.Value = this.BranchName;break;
				case "BuildTemplate": e.Value = this.BuildTemplate;break;
				case "ChangeInterval": e.Value = this.ChangeInterval;break;
				case "Database": e.Value = this.Database;break;
				case "DevTemplate": e.Value = this.DevTemplate;break;
				case "Integrate": e.Value = this.Integrate;break;
				case "Label": e.Value = this.Label;break;
				case "Project": e.Value = this.Project;break;
				case "System": e.Value = this.System;break;
				case "Username": e.Value = this.Username;break;
				case "WorkingDirectory": e.Value = this.WorkingDirectory;break;
			

				default:break;

			}
		}

		protected override void SetPropertyBagValue(object sender, Torlevel.GraphLib.PropertySpecEventArgs e)
		{
			base.SetPropertyBagValue (sender, e);
			switch (e.Property.Name)
			{
				// Each case casts e.Value to the property's type, which throws if the grid hands
				// back another type, and then calls Invalidate so the shape redraws with the
				// edited value.
				case "Action": Action = (Fendetra.Build.TaskBuilder.SDC.Enums.sourceControlAction) e.Value;this.Invalidate();break;
				case "BranchName": BranchName = (string) e.Value;this.Invalidate();break;
				case "BuildTemplate": BuildTemplate = (string) e.Value;this.Invalidate();break;
				// ChangeInterval and DevTemplate are stored as strings, so the value arriving here
				// must be a string or null for the cast to succeed.
				case "ChangeInterval": ChangeInterval = (string) e.Value;this.Invalidate();break;
				case "Database": Database = (string) e.Value;this.Invalidate();break;
				case "DevTemplate": DevTemplate = (string) e.Value;this.Invalidate();break;
				case "Integrate": Integrate = (string) e.Value;this.Invalidate();break;
				case "Label": Label = (string) e.Value;this.Invalidate();break;
				case "Project": Project = (string) e.Value;this.Invalidate();break;
				// The grid hands back a sourceControlSystem, as the spec declares.
				case "System": System = (Fendetra.Build.TaskBuilder.SDC.Enums.sourceControlSystem) e.Value;this.Invalidate();break;
				case "Username": Username = (string) e.Value;this.Invalidate();break;
				case "WorkingDirectory": WorkingDirectory = (string) e.Value;this.Invalidate();break;

				default:break;

			}
		}
		#endregion PropertyBag
	}
}
