/*
 * Holds the settings of a solution-building task as a shape on a graph and moves them between
 * three places: an ISolution source read by the copying constructor, a property grid fed through
 * the property bag handlers, and a DTO that GenerateDTO builds from the shape itself.
 * AddProperties declares the editable names, and the get and set handlers match on those same
 * strings, so each name must be spelled the same in all three methods. Every edit made through the
 * grid invalidates the shape so that it redraws.
 */
namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes
{
	using System;
	using System.ComponentModel;
	using Torlevel.GraphLib;
	using Torlevel.GraphLib.Configuration;
	using Torlevel.GraphLib.Attributes;
	using Fendetra.Build.TaskBuilder.SDC.Shapes;

	[Serializable]
	[Description("Solution Task"),
	TorlevelGraphShapeAttribute("Solution Task",
	"{09F40032-C985-45bf-9788-6DEA2FE32640}",
	"SDC Tasks", 
	"Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.SolutionShape", 
	"Builds Visual Studio solutions")]
	public class SolutionShape : TaskShapeBase, Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces.ISolution
	{
		
		#region Fields
		private bool clean = false;
		private string config = string.Empty;
		private string path = string.Empty;

		private Fendetra.Build.TaskBuilder.SDC.Enums.solutionAction action;
		/// <summary>
		/// Starts at 7.1 in both constructors, and the copying constructor then overwrites it with
		/// the source's value.
		/// </summary>
		private decimal visualStudio;
		#endregion
		#region constructor
		public SolutionShape() :base()
		{

			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.SolutionTask.ico";
			this.Text = "Solution Task";
			visualStudio = 7.1M;
		}

		public SolutionShape(Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces.ISolution solution) : base()
		{

			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.SolutionTask.ico";

			this.Text = "Solution Task";
			visualStudio = 7.1M;
			// Section and StopOnError are not declared in this class, so they are inherited;
			// copying them keeps the base settings along with this task's own.
			Action = solution.Action;
			Clean = solution.Clean;
			Config = solution.Config;
			Path = solution.Path;
			Section = solution.Section;
			StopOnError = solution.StopOnError;
			VisualStudio = solution.VisualStudio;
		
		}
		#endregion constructor
		#region properties

		public Fendetra.Build.TaskBuilder.SDC.Enums.solutionAction Action
		{
			get{ return action;}
			set{action = value;}
		}
		public bool Clean
		{
			get{ return clean;}
			set{clean = value;}
		}
		public string Config
		{
			get{ return config;}
			set{config = value;}
		}
		public string Path
		{
			get{ return path;}
			set{path = value;}
		}
		public decimal VisualStudio
		{
			get{ return visualStudio;}
			set{visualStudio = value;}
		}
		#endregion properties

		#region DTO
		public override object GenerateDTO()
		{
			Fendetra.Build.TaskBuilder.SDC.Tasks.DTO.Solution solution;
			// The DTO constructor receives this shape itself, so it has the property values as
			// they stand at the moment of the call.
			solution = new Fendetra.Build.TaskBuilder.SDC.Tasks.DTO.Solution(this);
			return solution;

	}
		#endregion DTO
		#region ISolution Members
		/// <summary>
		/// Inside an explicit implementation, the plain name Section resolves to the inherited
		/// member rather than back to this one, so these accessors forward without recursing.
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
		#endregion ISolution Members




		#region PropertyBag
		public override void AddProperties()
		{
			// The base specs are registered first, before this task's own.
			base.AddProperties();
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("Action", typeof(Fendetra.Build.TaskBuilder.SDC.Enums.solutionAction), "Task Attributes","" ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("Clean", typeof(bool), "Task Attributes", "" ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("Config", typeof(string), "Task Attributes", "" ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("Path", typeof(string), "Task Attributes", "", string.Empty ));
			bag.Properties.Add(new Torlevel.GraphLib.PropertySpec("VisualStudio", typeof(decimal), "Task Attributes", "", string.Empty ));
		}

		protected override void GetPropertyBagValue(object sender, Torlevel.GraphLib.PropertySpecEventArgs e)
		{
			// The base handler runs first for every name, and a name not matched below falls to
			// default and keeps whatever value the base set.
			base.GetPropertyBagValue (sender, e);
			switch (e.Property.Name)
			{
				case "Action": e.Value = this.Action;break;
				case "Clean": e.Value = this.Clean;break;
				case "Config": e.Value = this.Config;break;
				case "Path": e.Value = this.Path;break;
				case "VisualStudio": e.Value = this.VisualStudio;break;

				default:break;

			}
		}

		protected override void SetPropertyBagValue(object sender, Torlevel.GraphLib.PropertySpecEventArgs e)
		{
			base.SetPropertyBagValue (sender, e);
			switch (e.Property.Name)
			{
				// Each cast needs e.Value to hold exactly the declared type, because an unboxing
				// cast to another type throws; Invalidate then asks the shape to redraw with the
				// new value.
				case "Action": Action = (Fendetra.Build.TaskBuilder.SDC.Enums.solutionAction) e.Value;this.Invalidate();break;
				case "Clean": Clean = (bool) e.Value;this.Invalidate();break;
				case "Config": Config = (string) e.Value;this.Invalidate();break;
				case "Path": Path = (string) e.Value;this.Invalidate();break;
				case "VisualStudio": VisualStudio = (decimal) e.Value;this.Invalidate();break;
				default:break;

			}
		}
		#endregion PropertyBag

	}
}
