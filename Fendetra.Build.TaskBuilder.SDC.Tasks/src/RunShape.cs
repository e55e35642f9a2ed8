/*
 * Turns a task that runs an executable, batch file or script into a graph shape. It holds an
 * argument string, a file path, a working directory and a wait flag. Property-bag entries are
 * registered by name, read from the fields and written back by casting before Invalidate runs. A
 * RunShape can be built from an IRun, and GenerateDTO wraps the shape in a new Run.
 */
using System;
using System.ComponentModel;
using Torlevel.GraphLib;
using Torlevel.GraphLib.Attributes;
using Fendetra.Build.TaskBuilder.SDC.Shapes;
using Fendetra.Build.TaskBuilder.SDC.Tasks.DTO;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes
{
	[Serializable]
	[DescriptionAttribute("Run Task")]
	[TorlevelGraphShapeAttribute( "Run Task", "{B254A2F1-11FD-4692-B882-48AA29885395}", "SDC Tasks", "Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.RunShape", "Runs the specified exe, batch file or script file." )]
	public class RunShape : TaskShapeBase, IRun
	{
		private string parameters;
		public string Parameters
		{
			get
			{
				return this.parameters;
			}
			set
			{
				this.parameters = value;
			}
		}

		private string path;
		public string Path
		{
			get
			{
				return this.path;
			}
			set
			{
				this.path = value;
			}
		}

		private string workingDirectory;
		public string WorkingDirectory
		{
			get
			{
				return this.workingDirectory;
			}
			set
			{
				this.workingDirectory = value;
			}
		}

		private bool waitForExit;
		public bool WaitForExit
		{
			get
			{
				return this.waitForExit;
			}
			set
			{
				this.waitForExit = value;
			}
		}

		#region Constructor(s)

		public RunShape()
		{
			this.thumbnailName	= "Torlevel.GraphLib.SDC.Thumbnails.RunTask.ico";
			this.Text			= "Run Task";
		}

		/// <summary>
		/// Assigns the values in a different order from the field declarations; each setter only
		/// stores its own field, so the order has no effect.
		/// </summary>
		public RunShape( IRun run )
		{
			this.thumbnailName		= "Torlevel.GraphLib.SDC.Thumbnails.RunTask.ico";
			this.Text				= "Run Task";

			this.Parameters			= run.Parameters;
			this.Path				= run.Path;
			this.Section = run.Section;
			this.StopOnError		= run.StopOnError;
			this.WaitForExit		= run.WaitForExit;
			this.WorkingDirectory	= run.WorkingDirectory;
		}

		#endregion

		public override object GenerateDTO()
		{
			return new Run( this );
		}

		public override void AddProperties()
		{
			base.AddProperties();

			// Unlike the other shapes, these entries pass a description and a fifth argument whose
			// type matches the entry: string.Empty for the strings and false for WaitForExit.
			this.bag.Properties.Add( new PropertySpec( "Parameters", typeof(string), "Task Attributes", "List of arguments passed to exe.", string.Empty ) );
			this.bag.Properties.Add( new PropertySpec( "Path", typeof(string), "Task Attributes", "Must exist. File to be executed.", string.Empty ) );
			this.bag.Properties.Add( new PropertySpec( "WorkingDirectory", typeof(string), "Task Attributes", "Working directory for executable.", string.Empty ) );
			this.bag.Properties.Add( new PropertySpec( "WaitForExit", typeof(bool), "Task Attributes", "True if build should wait for process started to exit before continuing.", false ) );
		}

		protected override void GetPropertyBagValue( object sender, PropertySpecEventArgs e )
		{
			base.GetPropertyBagValue( sender, e );
			// Reads fall through silently for names not listed, leaving base-registered entries to
			// the base call.
			switch ( e.Property.Name )
			{
				case "Parameters":
					e.Value = this.parameters;
					break;
				case "Path":
					e.Value = this.path;
					break;
				case "WorkingDirectory":
					e.Value = this.workingDirectory;
					break;
				case "WaitForExit":
					e.Value = this.waitForExit;
					break;
			}
		}

		protected override void SetPropertyBagValue( object sender, PropertySpecEventArgs e )
		{
			base.SetPropertyBagValue( sender, e );
			switch ( e.Property.Name )
			{
				case "Parameters":
					this.Parameters = (string)e.Value;
					this.Invalidate();
					break;
				case "Path":
					this.Path = (string)e.Value;
					this.Invalidate();
					break;
				case "WorkingDirectory":
					this.WorkingDirectory = (string)e.Value;
					this.Invalidate();
					break;
				case "WaitForExit":
					// Unboxing a null value with (bool) throws NullReferenceException. The string
					// cases above accept null. Each successful store is followed by Invalidate.
					this.WaitForExit = (bool)e.Value;
					this.Invalidate();
					break;
			}
		}

		#region IRun Members

		/// <summary>
		/// this.Section binds to the inherited member, because explicit implementations are
		/// invisible to simple-name lookup.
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

		/// <summary>
		/// Same forwarding for StopOnError, so the value seen through ITask matches the inherited
		/// property.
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
