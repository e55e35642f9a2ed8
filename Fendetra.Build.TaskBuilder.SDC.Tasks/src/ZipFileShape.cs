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
	/// Summary description for ZipFile.
	/// </summary>
	[Serializable]
	[TorlevelGraphShape("Zip File Task",					
		 "{3B89AD3C-5B56-4BB4-A3DF-B050E520BAC2}",
		"SDC Tasks",
		"Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.ZipFileShape",
		"Creates Zip Files")]
	[Description("Zip File Task")]
	public class ZipFileShape : 
		TaskShapeBase,
		Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces.IZipFile
	{

		private zipFileAction action;

		/// <summary>
		/// The action that will be taken by this task on the zip file.
		/// </summary>
		public zipFileAction Action
		{
			get{return action;}
			set{action = value;}
		}

		private string pathToZipFile;

		/// <summary>
		/// A fully qualified path to a Zip File. Used when creating a zip file, this value has an OR option with the name.
		/// </summary>
		public string PathToZipFile
		{
			get{return pathToZipFile;}
			set{pathToZipFile = value;}
		}

		private string path;

		/// <summary>
		/// Only used when extracting files from a zip file. Will extract files to the path speciifed.
		/// </summary>
		public string Path
		{
			get{return path;}
			set{path = value;}
		}

		private string pathToFiles;

		/// <summary>
		/// Used when creating a zip file, this value has an OR option with the name. Will create a zip file from a compilation of files found in the path indicated.
		/// </summary>
		public string PathToFiles
		{
			get{return pathToFiles;}
			set{pathToFiles = value;}
		}

		private string fileToExtract;

		/// <summary>
		/// Only used when extracting files from a zip file. Will extract the files to the path specified.
		/// </summary>
		public string FileToExtract
		{
			get{return fileToExtract;}
			set{fileToExtract = value;}
		}

		/// <summary>
		/// Parameterless constructor used when the shape is dropped from the palette; every path
		/// starts null and the action at its enum default.
		/// </summary>
		public ZipFileShape()
		{
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.ZipFileTask.ico";
			this.Text="ZipFile Task";
		}

		/// <summary>
		/// Initializes a new instance of the ZipFileShape class.
		/// </summary>
		/// <param name="zipFile"></param>
		public ZipFileShape(Tasks.Interfaces.IZipFile zipFile)
		{
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.ZipFileTask.ico";
			this.Text="ZipFile Task";
			Action = zipFile.Action;
			PathToZipFile = zipFile.PathToZipFile;
			Path = zipFile.Path;
			PathToFiles = zipFile.PathToFiles;
			FileToExtract = zipFile.FileToExtract;
			Section = zipFile.Section;
			StopOnError = zipFile.StopOnError;
		}

		/// <summary>
		/// Override this method to create a DTO (Data Transfer Object) to pass attribute data about your shape.
		/// </summary>
		/// <returns></returns>
		public override object GenerateDTO()
		{
			// The DTO is built from this shape through its IZipFile members.
			return new ZipFile(this);
		}

		/// <summary>
		/// Called to add the properties of this shape to the propertybag. 
		/// </summary>
		public override void AddProperties()
		{
			// Base properties first; the names here must match the case labels in both switch
			// statements exactly.
			base.AddProperties();
			this.bag.Properties.Add(new PropertySpec("Action", typeof(zipFileAction), "Task Attributes", ""));
			this.bag.Properties.Add(new PropertySpec("PathToZipFile", typeof(string), "Task Attributes", ""));
			this.bag.Properties.Add(new PropertySpec("Path", typeof(string), "Task Attributes", ""));
			this.bag.Properties.Add(new PropertySpec("PathToFiles", typeof(string), "Task Attributes", ""));
			this.bag.Properties.Add(new PropertySpec("FileToExtract", typeof(string), "Task Attributes", ""));
		}

		/// <summary>
		/// Returns a value from the shape and places it into the PropertyBag.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
			// The base resolves its own property names first; only task names reach this switch.
			base.GetPropertyBagValue(sender, e); 

			switch (e.Property.Name)
			{
				case "Action":
					e.Value = action;
					break;

				case "PathToZipFile":
					e.Value = pathToZipFile;
					break;

				case "Path":
					e.Value = path;
					break;

				case "PathToFiles":
					e.Value = pathToFiles;
					break;

				case "FileToExtract":
					e.Value = fileToExtract;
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
			// The base applies shared settings before the task-specific switch runs.
			base.SetPropertyBagValue(sender, e);

			// Apply any attributes that have been set via the shape's property editor
			switch (e.Property.Name) 
			{
				case "Action":
					// Unboxing cast: e.Value must be a boxed zipFileAction, as declared in the
					// matching PropertySpec.
					action = (zipFileAction)e.Value;
					// Invalidate asks the canvas to repaint the shape after each edit.
					this.Invalidate();
					break;

				case "PathToZipFile":
					// A string cast lets a null value through, so a cleared path is stored as
					// null.
					pathToZipFile = (string)e.Value;
					this.Invalidate();
					break;

				case "Path":
					path = (string)e.Value;
					this.Invalidate();
					break;

				case "PathToFiles":
					pathToFiles = (string)e.Value;
					this.Invalidate();
					break;

				case "FileToExtract":
					fileToExtract = (string)e.Value;
					this.Invalidate();
					break;
			}
		}
	}
}
