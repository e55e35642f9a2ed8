/*
 * Holds the settings of one event-source task as a graph shape: an action, a source name and a log
 * name. The settings are loaded from an IEventSource or edited through the property grid, and
 * GenerateDTO hands them to the EventSource DTO. The property handlers run their base versions
 * first and then map the three grid names onto the fields.
 */
namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes
{
	using System;
	using Torlevel.GraphLib;
	using Torlevel.GraphLib.Attributes;
	using System.ComponentModel;
	using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;
	using Fendetra.Build.TaskBuilder.SDC.Tasks.DTO;
	using Fendetra.Build.TaskBuilder.SDC.Shapes;
	using Fendetra.Build.TaskBuilder.SDC.Enums;

	[Serializable()]
	[TorlevelGraphShapeAttribute("Event Source Task", "{D9BAEB4E-C5B9-4F52-BE10-2AE608C0976F}", "SDC Tasks","Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.EventSourceShape", "For adding items into the event log")]
	[Description("Event Source Task")]
	public class EventSourceShape : TaskShapeBase, IEventSource
	{

		#region Properties
		public eventSourceAction Action 
		{		
			get {return action;}
			set {action = value;}
		}

		public string Source 
		{		
			get {return source;}
			set {source = value;}
		}

		public string LogName 
		{		
			get {return logName;}
			set {logName = value;}
		}

		#endregion
		#region Class Members
		/// <summary>
		/// These fields are declared after the properties that use them, which C# allows; all three
		/// start at their defaults, zero for action and null for the strings.
		/// </summary>
		private eventSourceAction action;
		private string source;
		private string logName;

		#endregion
		
		#region Constructors
		public EventSourceShape()
		{
			thumbnailName="Torlevel.GraphLib.SDC.Thumbnails.EventSourceTask.ico";
			this.Text = "EventSource Task";
		}

		/// <summary>
		/// Copies the three settings plus the inherited Section and StopOnError; a null argument
		/// throws NullReferenceException.
		/// </summary>
		public EventSourceShape(IEventSource eventSource)
		{
			thumbnailName="Torlevel.GraphLib.SDC.Thumbnails.EventSourceTask.ico";
			this.Text = "EventSource Task";
			this.Action = eventSource.Action;
			this.Source = eventSource.Source;
			this.LogName = eventSource.LogName;
			this.Section = eventSource.Section;
			this.StopOnError = eventSource.StopOnError;
		}
		#endregion

		#region Methods

		/// <summary>
		/// Builds the DTO from this shape's current field values.
		/// </summary>
		public override object GenerateDTO()
		{
			return new EventSource(this);
		}
		
		public override void AddProperties()
		{
			base.AddProperties();
			// Each name must match a case label in both handlers below, or this class ignores that
			// entry.
			bag.Properties.Add(new PropertySpec("Action", typeof(eventSourceAction), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("Source", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("LogName", typeof(string), "Task Attributes", ""));
		}

		protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
			base.GetPropertyBagValue(sender, e);
			switch (e.Property.Name)
			{
				case "Action":
					e.Value = action;
					break;
				case "Source":
					e.Value = source;
					break;
				case "LogName":
					e.Value = logName;
					break;
			}
		}

		/// <summary>
		/// Unboxing to eventSourceAction throws when e.Value is null, whereas the string cases
		/// store null without error; each successful store is followed by Invalidate.
		/// </summary>
		protected override void SetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
			base.SetPropertyBagValue(sender, e);
			switch (e.Property.Name)
			{
				case "Action":
					action = (eventSourceAction)e.Value;
					this.Invalidate();
					break;
				case "Source":
					source = (string)e.Value;
					this.Invalidate();
					break;
				case "LogName":
					logName = (string)e.Value;
					this.Invalidate();
					break;
			}
		}
		#endregion
    }
}
