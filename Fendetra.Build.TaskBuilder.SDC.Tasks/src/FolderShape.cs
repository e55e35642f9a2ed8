/*
 * Makes a folder task an editable node on the graph canvas. Five private fields hold the task
 * settings, and the property bag lists them under "Task Attributes". The bag's get and set
 * handlers first let the base class handle the shared attributes, then route each named property
 * to its field. A shape can be built from any IFolder, and GenerateDTO turns it back into a Folder
 * object, so both directions carry the same members.
 */
using System;
using System.ComponentModel;

using Torlevel.GraphLib;
using Torlevel.GraphLib.Attributes;

using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;
using Fendetra.Build.TaskBuilder.SDC.Tasks.DTO;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes
{
	/// <summary>
	/// The fourth argument to TorlevelGraphShape is a string copy of this class's full name, so it
	/// does not follow a rename of the class or namespace.
	/// </summary>
	[Serializable]
	[Description("Folder Task")]
	[TorlevelGraphShape("Folder Task", "{8606850A-E966-4BF7-8EEB-CF3431E48127}", "SDC Tasks", "Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.FolderShape", "Performs Operations on Folders")]
	public class FolderShape : SDC.Shapes.TaskShapeBase, IFolder
	{
		private folderAction action;
		public folderAction Action
		{ get { return action; } set { action = value; } }

		private bool force;
		public bool Force
		{ get { return force; } set { force = value; } }

		private string path;
		public string Path
		{ get { return path; } set { path = value; } }

		private string source;
		public string Source
		{ get { return source; } set { source = value; } }

		private string destination;
		public string Destination
		{ get { return destination; } set { destination = value; } }

		public FolderShape()
			: base()
		{
			// Both constructors set the icon resource name and caption to the same values, so a
			// change to one belongs in the other.
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.FolderTask.ico";
			Text = "Folder Task";
		}
		public FolderShape(IFolder folder)
			: base()
		{
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.FolderTask.ico";
			Text = "Folder Task";
			// Each value is copied as given from the source, including the shared Section and
			// StopOnError, and none is checked, so a null Path stays null.
			Action = folder.Action;
			Force = folder.Force;
			Path = folder.Path;
			Source = folder.Source;
			Destination = folder.Destination;
			Section = folder.Section;
			StopOnError = folder.StopOnError;
		}

		public override object GenerateDTO()
		{
			return (new Folder(this));
		}

		#region bag handling
		/// <summary>
		/// The base attributes are added first, so the shared ones come before these five. Each
		/// name string must match a case in the get and set switches below, or this class neither
		/// supplies nor stores its value.
		/// </summary>
		public override void AddProperties()
		{
			// general task attributes
			base.AddProperties();

			// folder task attributes
			bag.Properties.Add(new PropertySpec("Action", typeof(folderAction), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("Force", typeof(bool), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("Path", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("Source", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("Destination", typeof(string), "Task Attributes", ""));
		}

		protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
			// general task attributes
			base.GetPropertyBagValue(sender, e);

			// folder task attributes
			switch (e.Property.Name)
			{
				// A name not listed here, such as a shared attribute, leaves e.Value as the base
				// call set it.
				case "Action": e.Value = action; break;
				case "Force": e.Value = force; break;
				case "Path": e.Value = path; break;
				case "Source": e.Value = source; break;
				case "Destination": e.Value = destination; break;
			}
		}

		protected override void SetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
			// general task attributes
			base.SetPropertyBagValue(sender, e);

			// folder task attributes
			switch (e.Property.Name)
			{
				// Action and Force are value types, so e.Value must hold a boxed folderAction or
				// bool for these casts to succeed.
				case "Action": action = (folderAction)e.Value; break;
				case "Force": force = (bool)e.Value; break;
				case "Path": path = (string)e.Value; break;
				case "Source": source = (string)e.Value; break;
				case "Destination": destination = (string)e.Value; break;
			}
			// Redraws after every set, including sets of shared attributes that only the base
			// class handled.
			Invalidate();
		}
		#endregion

		/// <summary>
		/// The ITask members read and write the inherited Section and StopOnError, so the shape and
		/// its interface view share one value.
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
