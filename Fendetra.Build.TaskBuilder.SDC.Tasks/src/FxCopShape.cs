/*
 * Wraps an FxCop static-analysis task as a graph shape with eleven settings: an Exclusion array
 * plus ten strings for paths, a notify executable, an SMTP server, an owners file and XSL files.
 * After the base class handles the shared attributes, the property bag's get and set handlers map
 * each property name to its private field. Every set redraws the shape. The interface constructor
 * and GenerateDTO carry these eleven values, plus Section and StopOnError, between the shape and
 * an FxCop object.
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
	/// With [Serializable], every private field, including the Exclusion array, belongs to the
	/// shape's serialized state. The fourth TorlevelGraphShape argument is a literal copy of this
	/// class's full name and does not follow a rename.
	/// </summary>
	[Serializable]
	[TorlevelGraphShape("FxCop Task", "{710B2725-F591-4D7B-9886-DB34EE33A36A}", "SDC Tasks", "Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.FxCopShape", "Static Code Analysis")]
	[Description("FxCop Task")]
	public class FxCopShape : SDC.Shapes.TaskShapeBase, IFxCop
	{
		/// <summary>
		/// The setter stores the array reference it is given, and so does the interface
		/// constructor, so the shape and its source share one array.
		/// </summary>
		private Exclusion[] item;
		public Exclusion[] Item
		{ get { return item; } set { item = value; } }

		private string solutionPath;
		public string SolutionPath
		{ get { return solutionPath; } set { solutionPath = value; } }

		private string projectFilePath;
		public string ProjectFilePath
		{ get { return projectFilePath; } set { projectFilePath = value; } }

		private string projectTemplateFilePath;
		public string ProjectTemplateFilePath
		{ get { return projectTemplateFilePath; } set { projectTemplateFilePath = value; } }

		private string outFileName;
		public string OutFileName
		{ get { return outFileName; } set { outFileName = value; } }

		private string fxCopNotifyExe;
		public string FxCopNotifyExe
		{ get { return fxCopNotifyExe; } set { fxCopNotifyExe = value; } }

		private string smtpServer;
		public string SmtpServer
		{ get { return smtpServer; } set { smtpServer = value; } }

		private string ownersXmlFile;
		public string OwnersXmlFile
		{ get { return ownersXmlFile; } set { ownersXmlFile = value; } }

		private string xslFile;
		public string XslFile
		{ get { return xslFile; } set { xslFile = value; } }

		private string xslReferenceLocation;
		public string XslReferenceLocation
		{ get { return xslReferenceLocation; } set { xslReferenceLocation = value; } }

		private string path;
		public string Path
		{ get { return path; } set { path = value; } }

		public FxCopShape()
			: base()
		{
			// The icon resource name and caption repeat in the other constructor and should stay
			// in step with it.
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.FxCopTask.ico";
			Text = "FxCop Task";
		}

		public FxCopShape(IFxCop fxCop)
			: base()
		{
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.FxCopTask.ico";
			Text = "FxCop Task";

			// Item is copied by reference, not element by element, so later changes to the source
			// array's elements also show in this shape.
			Item = fxCop.Item;
			SolutionPath = fxCop.SolutionPath;
			ProjectFilePath = fxCop.ProjectFilePath;
			ProjectTemplateFilePath = fxCop.ProjectTemplateFilePath;
			OutFileName = fxCop.OutFileName;
			FxCopNotifyExe = fxCop.FxCopNotifyExe;
			SmtpServer = fxCop.SmtpServer;
			OwnersXmlFile = fxCop.OwnersXmlFile;
			XslFile = fxCop.XslFile;
			XslReferenceLocation = fxCop.XslReferenceLocation;
			Path = fxCop.Path;

			// Section and StopOnError belong to the base class and are set through its members
			// after the FxCop values.
			Section = fxCop.Section;
			StopOnError = fxCop.StopOnError;
		}

		/// <summary>
		/// Passes this shape to the FxCop constructor, the reverse of the IFxCop constructor above.
		/// A property added to one direction needs adding to the other.
		/// </summary>
		public override object GenerateDTO()
		{
			return (new FxCop(this));
		}

		#region bag handling
		/// <summary>
		/// Registers the eleven FxCop properties after the base ones. Item is declared as
		/// Exclusion[], which matches the cast in SetPropertyBagValue.
		/// </summary>
		public override void AddProperties()
		{
			// general task attributes
			base.AddProperties();

			// fxcop task attributes
			bag.Properties.Add(new PropertySpec("Item", typeof(Exclusion[]), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("SolutionPath", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("ProjectFilePath", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("ProjectTemplateFilePath", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("OutFileName", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("FxCopNotifyExe", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("SmtpServer", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("OwnersXmlFile", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("XslFile", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("XslReferenceLocation", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("Path", typeof(string), "Task Attributes", ""));
		}

		protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
			// general task attributes
			base.GetPropertyBagValue(sender, e);

			// fxcop task attributes
			switch (e.Property.Name)
			{
				// Each case hands out the live field. For Item that is the array itself, not a
				// copy.
				case "Item": e.Value = item; break;
				case "SolutionPath": e.Value = solutionPath; break;
				case "ProjectFilePath": e.Value = projectFilePath; break;
				case "ProjectTemplateFilePath": e.Value = projectTemplateFilePath; break;
				case "OutFileName": e.Value = outFileName; break;
				case "FxCopNotifyExe": e.Value = fxCopNotifyExe; break;
				case "SmtpServer": e.Value = smtpServer; break;
				case "OwnersXmlFile": e.Value = ownersXmlFile; break;
				case "XslFile": e.Value = xslFile; break;
				case "XslReferenceLocation": e.Value = xslReferenceLocation; break;
				case "Path": e.Value = path; break;
			}
		}

		protected override void SetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
			// general task attributes
			base.SetPropertyBagValue(sender, e);

			// fxcop task attributes
			switch (e.Property.Name)
			{
				// A set of Item replaces the array reference outright. A null value passes the
				// cast and leaves the field null.
				case "Item": item = (Exclusion[])e.Value; break;
				case "SolutionPath": solutionPath = (string)e.Value; break;
				case "ProjectFilePath": projectFilePath = (string)e.Value; break;
				case "ProjectTemplateFilePath": projectTemplateFilePath = (string)e.Value; break;
				case "OutFileName": outFileName = (string)e.Value; break;
				case "FxCopNotifyExe": fxCopNotifyExe = (string)e.Value; break;
				case "SmtpServer": smtpServer = (string)e.Value; break;
				case "OwnersXmlFile": ownersXmlFile = (string)e.Value; break;
				case "XslFile": xslFile = (string)e.Value; break;
				case "XslReferenceLocation": xslReferenceLocation = (string)e.Value; break;
				case "Path": path = (string)e.Value; break;
			}
			// Redraws after every set, whether the name matched an FxCop case or only a shared
			// attribute handled by the base.
			Invalidate();
		}
		#endregion
		
		/// <summary>
		/// The ITask members read and write the inherited Section and StopOnError, so both views
		/// share one value.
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
