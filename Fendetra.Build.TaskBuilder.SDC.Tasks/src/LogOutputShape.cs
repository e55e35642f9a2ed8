/*
 * Shapes a log-output task, which holds a Path string and a logOutputVerbose level, for the graph
 * editor. After the base class handles the shared attributes, the property bag reads and writes
 * these two fields by name. The interface constructor fills them from any ILogOutput, and
 * GenerateDTO builds a LogOutput object from the shape.
 */
using System;
using System.ComponentModel;

using Torlevel.GraphLib;
using Torlevel.GraphLib.Attributes;

using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.DTO;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes
{
	/// <summary>
	/// The graph label reads "LogOutput Task" while the Description attribute reads "Log Output
	/// Task". The constructors use the first as the caption.
	/// </summary>
	[Serializable]
	[TorlevelGraphShape("LogOutput Task", "{272BC77E-6D19-4C6E-AD30-4EDC8D419053}", "SDC Tasks", "Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.LogOutputShape", "Specifies how logging is handled")]
	[Description("Log Output Task")]
	public class LogOutputShape : SDC.Shapes.TaskShapeBase, ILogOutput
	{
		private string path;
		public string Path
		{ get { return path; } set { path = value; } }

		private logOutputVerbose verbose;
		public logOutputVerbose Verbose
		{ get { return verbose; } set { verbose = value; } }

		public LogOutputShape()
			: base()
		{
			// The icon and caption are repeated in the interface constructor and should change
			// with it.
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.LogOutputTask.ico";
			Text = "LogOutput Task";
		}
		public LogOutputShape(ILogOutput logOutput)
			: base()
		{
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.LogOutputTask.ico";
			Text = "LogOutput Task";
			Path = logOutput.Path;
			Verbose = logOutput.Verbose;
			Section = logOutput.Section;
			StopOnError = logOutput.StopOnError;
		}

		public override object GenerateDTO()
		{
			return (new LogOutput(this));
		}

		#region bag handling
		public override void AddProperties()
		{
			// general task attributes
			base.AddProperties();

			// logoutput task attributes
			bag.Properties.Add(new PropertySpec("Path", typeof(string), "Task Attributes", ""));
			// Verbose is declared as logOutputVerbose, which the set handler's cast relies on.
			bag.Properties.Add(new PropertySpec("Verbose", typeof(logOutputVerbose), "Task Attributes", ""));
		}

		protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
			// general task attributes
			base.GetPropertyBagValue(sender, e);

			// logouput task attributes
			switch (e.Property.Name)
			{
				case "Path": e.Value = path; break;
				case "Verbose": e.Value = verbose; break;
			}
		}

		protected override void SetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
			// general task attributes
			base.SetPropertyBagValue(sender, e);

			// logouput task attributes
			switch (e.Property.Name)
			{
				// Redraws only when Path or Verbose changes, not when the base handled a shared
				// attribute.
				case "Path": path = (string)e.Value; Invalidate(); break;
				case "Verbose": verbose = (logOutputVerbose)e.Value; Invalidate(); break;
			}
		}
		#endregion

		/// <summary>
		/// The ITask members forward to the inherited Section and StopOnError.
		/// </summary>
		string ITask.Section
		{
			get { return Section; }
			set { Section = value; }
		}
		bool ITask.StopOnError
		{
			get { return StopOnError; }
			set { StopOnError = value; }
		}
	}
}
