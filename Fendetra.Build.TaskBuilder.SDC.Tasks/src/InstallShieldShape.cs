/*
 * Presents an InstallShield project-configuration task as a graph shape. It holds an array of
 * writeable directories and four strings: project file, release name, release configuration and
 * build path. Values arrive from an IInstallShield through the second constructor, are edited
 * through the property bag, and leave through GenerateDTO as an InstallShield object. Unlike the
 * folder and message shapes, its set handler redraws only when one of its own five properties
 * changes.
 */
using System;
using System.ComponentModel;

using Torlevel.GraphLib;
using Torlevel.GraphLib.Attributes;

using Fendetra.Build.TaskBuilder.SDC.Tasks.DTO;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Types;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes
{
	/// <summary>
	/// The fourth attribute argument spells out this class's full name as a literal, so renaming
	/// the class leaves it unchanged.
	/// </summary>
	[Serializable]
	[Description("InstallShield Task")]
	[TorlevelGraphShape("InstallShield Task", "{23F60EE8-13EA-48E7-88D1-158049FD1B0B}", "SDC Tasks", "Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.InstallShieldShape", "Configure InstallShield Projects")]
	public class InstallShieldShape : SDC.Shapes.TaskShapeBase, IInstallShield
	{
		/// <summary>
		/// The setter and the interface constructor keep the Dir array reference they receive. No
		/// copy is made.
		/// </summary>
		private Dir[] writeableDirectories;
		public Dir[] WriteableDirectories
		{ get { return writeableDirectories; } set { writeableDirectories = value; } }

		private string projectFilePath;
		public string ProjectFilePath
		{ get { return projectFilePath; } set { projectFilePath = value; } }

		private string releaseName;
		public string ReleaseName
		{ get { return releaseName; } set { releaseName = value; } }

		private string releaseConfiguration;
		public string ReleaseConfiguration
		{ get { return releaseConfiguration; } set { releaseConfiguration = value; } }

		private string buildPath;
		public string BuildPath
		{ get { return buildPath; } set { buildPath = value; } }

		public InstallShieldShape()
			: base()
		{
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.InstallShieldTask.ico";
			Text = "InstallShield Task";
		}
		public InstallShieldShape(IInstallShield installShield)
			: base()
		{
			// The icon and caption match the parameterless constructor and must change together
			// with it.
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.InstallShieldTask.ico";
			Text = "InstallShield Task";
			WriteableDirectories = installShield.WriteableDirectories;
			ProjectFilePath = installShield.ProjectFilePath;
			ReleaseName = installShield.ReleaseName;
			ReleaseConfiguration = installShield.ReleaseConfiguration;
			BuildPath = installShield.BuildPath;

			// The shared attributes are taken from the same source after the task-specific ones.
			Section = installShield.Section;
			StopOnError = installShield.StopOnError;
		}

		/// <summary>
		/// Builds the InstallShield object from this shape, the reverse of the IInstallShield
		/// constructor. A property added to one direction should be added to the other.
		/// </summary>
		public override object GenerateDTO()
		{
			return (new InstallShield(this));
		}

		#region bag handling
		/// <summary>
		/// The shared attributes come first, then the five InstallShield ones. Each name string
		/// here must match a case in both switches below.
		/// </summary>
		public override void AddProperties()
		{
			// general task attributes
			base.AddProperties();

			// installshield task attributes
			bag.Properties.Add(new PropertySpec("WriteableDirectories", typeof(Dir[]), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("ProjectFilePath", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("ReleaseName", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("ReleaseConfiguration", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("BuildPath", typeof(string), "Task Attributes", ""));
		}

		protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
			// general task attributes
			base.GetPropertyBagValue(sender, e);

			// installshield task attributes
			switch (e.Property.Name)
			{
				// Names handled only by the base class fall through, leaving e.Value as the base
				// call set it.
				case "WriteableDirectories": e.Value = writeableDirectories; break;
				case "ProjectFilePath": e.Value = projectFilePath; break;
				case "ReleaseName": e.Value = releaseName; break;
				case "ReleaseConfiguration": e.Value = releaseConfiguration; break;
				case "BuildPath": e.Value = buildPath; break;
			}
		}

		protected override void SetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
			// general task attributes
			base.SetPropertyBagValue(sender, e);

			// installshield task attributes
			switch (e.Property.Name)
			{
				// Invalidate sits inside each case, so a change to a shared attribute handled only
				// by the base call does not trigger a redraw from this method.
				case "WriteableDirectories": writeableDirectories = (Dir[])e.Value; Invalidate(); break;
				case "ProjectFilePath": projectFilePath = (string)e.Value; Invalidate(); break;
				case "ReleaseName": releaseName = (string)e.Value; Invalidate(); break;
				case "ReleaseConfiguration": releaseConfiguration = (string)e.Value; Invalidate(); break;
				case "BuildPath": buildPath = (string)e.Value; Invalidate(); break;
			}
		}
		#endregion

		/// <summary>
		/// The ITask members forward to the inherited Section and StopOnError rather than keeping
		/// separate copies.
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
