/*
 * Turns a performance-counter task into a graph shape with an action and two path settings.
 * AddProperties registers three named entries, GetPropertyBagValue answers reads from the fields,
 * and SetPropertyBagValue casts, stores and calls Invalidate. Construction from an
 * IPerformanceCounters and GenerateDTO carry the values in and out.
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
	[DescriptionAttribute("Performance Counters Task")]
	[TorlevelGraphShapeAttribute( "Performance Counters Task", "{8CD9420C-2B02-43B9-A173-5F05E1001B2D}", "SDC Tasks", "Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.PerformanceCountersShape", "Configures Performace Counters" )]
	public class PerformanceCountersShape : TaskShapeBase, IPerformanceCounters
	{
		/// <summary>
		/// Holds the enum's zero value until the copy constructor or the bag setter assigns it.
		/// </summary>
		private performanceCountersAction action;
		public performanceCountersAction Action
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

		private string schemaPath;
		public string SchemaPath
		{
			get
			{
				return this.schemaPath;
			}
			set
			{
				this.schemaPath = value;
			}
		}

		#region Constructor(s)

		public PerformanceCountersShape()
		{
			this.thumbnailName	= "Torlevel.GraphLib.SDC.Thumbnails.PerformanceCountersTask.ico";
			this.Text			= "PerformanceCounters Task";
		}

		/// <summary>
		/// Copies Action, both paths, Section and StopOnError. A null argument throws
		/// NullReferenceException at the first read.
		/// </summary>
		public PerformanceCountersShape( IPerformanceCounters performanceCounters )
		{
			this.thumbnailName		= "Torlevel.GraphLib.SDC.Thumbnails.PerformanceCountersTask.ico";
			this.Text				= "PerformanceCounters Task";

			this.Action				= performanceCounters.Action;
			this.Path				= performanceCounters.Path;
			this.SchemaPath			= performanceCounters.SchemaPath;
			this.Section = performanceCounters.Section;
			this.StopOnError		= performanceCounters.StopOnError;
		}

		#endregion

		/// <summary>
		/// Hands this shape to the PerformanceCounters constructor, which decides what the returned
		/// object keeps.
		/// </summary>
		public override object GenerateDTO()
		{
			return new PerformanceCounters( this );
		}

		public override void AddProperties()
		{
			base.AddProperties();

			// Each of these three names must appear as a case in both handlers below for the entry
			// to be read and written.
			this.bag.Properties.Add( new PropertySpec( "Action", typeof(performanceCountersAction), "Task Attributes", "" ) );
			this.bag.Properties.Add( new PropertySpec( "Path", typeof(string), "Task Attributes", "" ) );
			this.bag.Properties.Add( new PropertySpec( "SchemaPath", typeof(string), "Task Attributes", "" ) );
		}

		protected override void GetPropertyBagValue( object sender, PropertySpecEventArgs e )
		{
			base.GetPropertyBagValue( sender, e );
			switch ( e.Property.Name )
			{
				case "Action":
					e.Value = this.action;
					break;
				case "Path":
					e.Value = this.path;
					break;
				case "SchemaPath":
					e.Value = this.schemaPath;
					break;
			}
		}

		protected override void SetPropertyBagValue( object sender, PropertySpecEventArgs e )
		{
			base.SetPropertyBagValue( sender, e );
			// With "Action" the value is unboxed to performanceCountersAction, and a null value
			// throws NullReferenceException before the field is set. Path entries accept null
			// strings. Invalidate follows each successful store.
			switch ( e.Property.Name )
			{
				case "Action":
					this.Action = (performanceCountersAction)e.Value;
					this.Invalidate();
					break;
				case "Path":
					this.Path = (string)e.Value;
					this.Invalidate();
					break;
				case "SchemaPath":
					this.SchemaPath = (string)e.Value;
					this.Invalidate();
					break;
			}
		}

		#region IPerformanceCounters Members

		/// <summary>
		/// Forwards to the inherited Section member; explicit implementations are not reached by
		/// this.Section, so there is no recursion.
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
