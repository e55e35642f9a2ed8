/*
 * Holds the settings of one file task as a graph shape. Its eleven settings come from an IFile,
 * are edited through the property grid, and go back out as a File DTO that GenerateDTO builds from
 * the shape. The string fields start as empty strings rather than null, and AddProperties gives
 * each grid entry a default value equal to its field's initial value. Both property handlers go
 * through the public properties instead of the fields, but those properties are plain accessors,
 * so the effect is the same as direct field access.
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

	/// <summary>
	/// A File task shape.
	/// </summary>
	[Serializable]
	[Description("File Task")]
	[TorlevelGraphShapeAttribute("File Task", "{23A0DC1B-EC56-4eb7-8E41-11A1ABA780DF}", "SDC Tasks","Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.FileShape", "Performs actions on a file")]	
	public class FileShape :  TaskShapeBase, IFile
	{

		#region Properties
		public bool Overwrite
		{		
			get {return overwrite;}
			set {overwrite = value;}
		}

		public string Source
		{		
			get {return source;}
			set {source = value;}
		}

		public string XPath
		{		
			get {return xPath;}
			set {xPath = value;}
		}

		public string Path
		{		
			get {return path;}
			set {path = value;}
		}

		public string RegularExpression
		{		
			get {return regularExpression;}
			set {regularExpression = value;}
		}

		public string Destination
		{		
			get {return destination;}
			set {destination = value;}
		}

		/// <summary>
		/// The getter and setter use this.value because the backing field has the same name as the
		/// setter's implicit value parameter; without the this. prefix the setter would assign the
		/// parameter to itself and never store anything.
		/// </summary>
		public string Value
		{		
			get {return this.value;}
			set {this.value = value;}
		}

		public fileAction Action
		{		
			get {return action;}
			set {action = value;}
		}

		public bool Force
		{		
			get {return force;}
			set {force = value;}
		}

		public string  AttributeName
		{		
			get {return attributeName;}
			set {attributeName = value;}
		}

		public string Mask
		{		
			get {return mask;}
			set {mask = value;}
		}

		#endregion

		#region Class Members

		/// <summary>
		/// These initial values match the defaults passed to each PropertySpec in AddProperties.
		/// action has no initializer, so it starts at default(fileAction), which is also the
		/// default its PropertySpec gives.
		/// </summary>
		private bool overwrite = false;
		private string source = string.Empty;
		private string xPath = string.Empty;
		private string path = string.Empty;
		private string regularExpression = string.Empty;
		private string destination = string.Empty;
		private string value = string.Empty;
		private fileAction action;
		private bool force = false;
		private string attributeName = string.Empty;
		private string mask = string.Empty;

		#endregion

		#region Constructors
		public FileShape()
		{
			thumbnailName="Torlevel.GraphLib.SDC.Thumbnails.FileTask.ico";
			this.Text = "File Task";
		}

		/// <summary>
		/// Copies all eleven settings plus the inherited Section and StopOnError. A null argument
		/// throws NullReferenceException, and any string copied as null replaces the empty-string
		/// default.
		/// </summary>
		public FileShape(IFile file)
		{
			thumbnailName="Torlevel.GraphLib.SDC.Thumbnails.FileTask.ico";
			this.Text = "File Task";
			this.Action = file.Action;
			this.AttributeName = file.AttributeName;
			this.Destination = file.Destination;
			this.Force = file.Force;
			this.Mask = file.Mask;
			this.Overwrite = file.Overwrite;
			this.Path = file.Path;
			this.RegularExpression = file.RegularExpression;
			this.Section = file.Section;
			this.Source = file.Source;
			this.StopOnError  = file.StopOnError;
			this.Value = file.Value;
			this.XPath = file.XPath;
		}
		#endregion

		#region Methods
		
		/// <summary>
		/// Builds the File DTO from this shape's current state, which pairs with the IFile
		/// constructor for a round trip.
		/// </summary>
		public override object GenerateDTO()
		{
			return new File(this);
		}

		/// <summary>
		/// The fifth PropertySpec argument is each entry's default value, and each one equals the
		/// matching field initializer, so keep the two in step when either changes.
		/// </summary>
		public override void AddProperties()
		{
			base.AddProperties();
			bag.Properties.Add(new PropertySpec("Action", typeof(fileAction), "Task Attributes", string.Empty, default(fileAction)));
			bag.Properties.Add(new PropertySpec("AttributeName", typeof(string), "Task Attributes", string.Empty, string.Empty));
			bag.Properties.Add(new PropertySpec("Destination", typeof(string), "Task Attributes", string.Empty, string.Empty));
			bag.Properties.Add(new PropertySpec("Force", typeof(bool), "Task Attributes", string.Empty, false));
			bag.Properties.Add(new PropertySpec("Mask", typeof(string), "Task Attributes", string.Empty, string.Empty));
			bag.Properties.Add(new PropertySpec("Overwrite", typeof(bool), "Task Attributes", string.Empty, false));
			bag.Properties.Add(new PropertySpec("Path", typeof(string), "Task Attributes", string.Empty, string.Empty));
			bag.Properties.Add(new PropertySpec("RegularExpression", typeof(string), "Task Attributes", string.Empty, string.Empty));
			bag.Properties.Add(new PropertySpec("Source", typeof(string), "Task Attributes", string.Empty, string.Empty));
			bag.Properties.Add(new PropertySpec("Value", typeof(string), "Task Attributes", string.Empty, string.Empty));
			bag.Properties.Add(new PropertySpec("XPath", typeof(string), "Task Attributes", string.Empty, string.Empty));
		}

		/// <summary>
		/// Reads go through the public properties; a name not listed leaves e.Value as the base
		/// call set it.
		/// </summary>
		protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e) 
		{
			base.GetPropertyBagValue(sender,e);
			switch (e.Property.Name)
			{
				case "Action":
					e.Value = this.Action;
					break;
				case "AttributeName":
					e.Value = this.AttributeName;
					break;
				case "Destination":
					e.Value = this.Destination;
					break;
				case "Force":
					e.Value = this.Force;
					break;
				case "Mask":
					e.Value = this.Mask;
					break;
				case "Overwrite":
					e.Value = this.Overwrite;
					break;
				case "Path":
					e.Value = this.Path;
					break;
				case "RegularExpression":
					e.Value = this.RegularExpression;
					break;
				case "Source":
					e.Value = this.Source;
					break;
				case "Value":
					e.Value = this.Value;
					break;
				case "XPath":
					e.Value = this.XPath;
					break;
			}
		}

		/// <summary>
		/// Writes go through the property setters. Unboxing Action, Force or Overwrite throws on a
		/// null value, while a null string is stored and replaces the empty-string default.
		/// Invalidate runs only after a store succeeds.
		/// </summary>
		protected override void SetPropertyBagValue(object sender, PropertySpecEventArgs e) 
		{
			base.SetPropertyBagValue(sender,e);
			switch (e.Property.Name)
			{
				case "Action":
					this.Action = (fileAction)e.Value;
					this.Invalidate();
					break;
				case "AttributeName":
					this.AttributeName = (string)e.Value;
					this.Invalidate();
					break;
				case "Destination":
					this.Destination = (string)e.Value;
					this.Invalidate();
					break;
				case "Force":
					this.Force = (bool)e.Value;
					this.Invalidate();
					break;
				case "Mask":
					this.Mask = (string)e.Value;
					this.Invalidate();
					break;
				case "Overwrite":
					this.Overwrite = (bool)e.Value;
					this.Invalidate();
					break;
				case "Path":
					this.Path = (string)e.Value;
					this.Invalidate();
					break;
				case "RegularExpression":
					this.RegularExpression = (string)e.Value;
					this.Invalidate();
					break;
				case "Source":
					this.Source = (string)e.Value;
					this.Invalidate();
					break;
				case "Value":
					this.Value = (string)e.Value;
					this.Invalidate();
					break;
				case "XPath":
					this.XPath = (string)e.Value;
					this.Invalidate();
					break;
			}
	
		}	
		#endregion
	}
}
