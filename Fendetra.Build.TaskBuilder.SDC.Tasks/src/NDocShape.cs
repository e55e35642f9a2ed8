/*
 * Turns an API-documentation task into a graph shape with an exclusion list and four path
 * settings. The same property-bag cycle applies: entries are registered by name, reads come from
 * the private fields, and writes cast, store and call Invalidate. The second constructor copies an
 * INDoc, and GenerateDTO wraps the shape in a new NDoc.
 */
using System;
using System.ComponentModel;
using Torlevel.GraphLib;
using Torlevel.GraphLib.Attributes;
using Fendetra.Build.TaskBuilder.SDC.Shapes;
using Fendetra.Build.TaskBuilder.SDC.Tasks.DTO;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Types;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes
{
	[Serializable]
	[DescriptionAttribute("NDoc Task")]
	[TorlevelGraphShapeAttribute( "NDoc Task", "{E4577295-B98B-4B96-A732-CB8146741A02}", "SDC Tasks", "Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.NDocShape", "Creates assembly API documentation" )]
	public class NDocShape : TaskShapeBase, INDoc
	{
		/// <summary>
		/// Holds an array reference, not a copy. The copy constructor and the bag setter both store
		/// the caller's array itself, so later changes to its elements are seen through this shape.
		/// </summary>
		private Exclusion[] item;
		public Exclusion[] Item
		{
			get
			{
				return this.item;
			}
			set
			{
				this.item = value;
			}
		}

		private string projectFilePath;
		public string ProjectFilePath
		{
			get
			{
				return this.projectFilePath;
			}
			set
			{
				this.projectFilePath = value;
			}
		}

		private string outputFilePath;
		public string OutputFilePath
		{
			get
			{
				return this.outputFilePath;
			}
			set
			{
				this.outputFilePath = value;
			}
		}

		private string assemblyPath;
		public string AssemblyPath
		{
			get
			{
				return this.assemblyPath;
			}
			set
			{
				this.assemblyPath = value;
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

		#region Constructor(s)

		public NDocShape()
		{
			this.thumbnailName	= "Torlevel.GraphLib.SDC.Thumbnails.NDocTask.ico";
			this.Text			= "NDoc Task";
		}

		/// <summary>
		/// Copies all five INDoc settings plus Section and StopOnError. A null nDoc throws
		/// NullReferenceException on the first member read.
		/// </summary>
		public NDocShape( INDoc nDoc )
		{
			this.thumbnailName		= "Torlevel.GraphLib.SDC.Thumbnails.NDocTask.ico";
			this.Text				= "NDoc Task";

			this.Item				= nDoc.Item;
			this.ProjectFilePath	= nDoc.ProjectFilePath;
			this.OutputFilePath		= nDoc.OutputFilePath;
			this.AssemblyPath		= nDoc.AssemblyPath;
			this.Path				= nDoc.Path;
			this.Section = nDoc.Section;
			this.StopOnError		= nDoc.StopOnError;
		}

		#endregion

		public override object GenerateDTO()
		{
			return new NDoc( this );
		}

		public override void AddProperties()
		{
			base.AddProperties();

			// Only the array type is declared for Item; each Exclusion element is not registered
			// as an entry of its own here.
			this.bag.Properties.Add( new PropertySpec( "Item", typeof(Exclusion[]), "Task Attributes", "" ) );
			this.bag.Properties.Add( new PropertySpec( "ProjectFilePath", typeof(string), "Task Attributes", "" ) );
			this.bag.Properties.Add( new PropertySpec( "OutputFilePath", typeof(string), "Task Attributes", "" ) );
			this.bag.Properties.Add( new PropertySpec( "AssemblyPath", typeof(string), "Task Attributes", "" ) );
			this.bag.Properties.Add( new PropertySpec( "Path", typeof(string), "Task Attributes", "" ) );
		}

		protected override void GetPropertyBagValue( object sender, PropertySpecEventArgs e )
		{
			base.GetPropertyBagValue( sender, e );
			// Returns the stored array reference itself, so an editor that changes elements in
			// place changes this shape's list without going through SetPropertyBagValue.
			switch ( e.Property.Name )
			{
				case "Item":
					e.Value = this.item;
					break;
				case "ProjectFilePath":
					e.Value = this.projectFilePath;
					break;
				case "OutputFilePath":
					e.Value = this.outputFilePath;
					break;
				case "AssemblyPath":
					e.Value = this.assemblyPath;
					break;
				case "Path":
					e.Value = this.path;
					break;
			}
		}

		protected override void SetPropertyBagValue( object sender, PropertySpecEventArgs e )
		{
			base.SetPropertyBagValue( sender, e );
			switch ( e.Property.Name )
			{
				case "Item":
					// The (Exclusion[]) cast accepts null and leaves Item null. A value of any
					// other type throws InvalidCastException, and then neither the field nor
					// Invalidate is reached.
					this.Item = (Exclusion[])e.Value;
					this.Invalidate();
					break;
				case "ProjectFilePath":
					this.ProjectFilePath = (string)e.Value;
					this.Invalidate();
					break;
				case "OutputFilePath":
					this.OutputFilePath = (string)e.Value;
					this.Invalidate();
					break;
				case "AssemblyPath":
					this.AssemblyPath = (string)e.Value;
					this.Invalidate();
					break;
				case "Path":
					this.Path = (string)e.Value;
					this.Invalidate();
					break;
			}
		}

		#region INDoc Members

		/// <summary>
		/// Simple-name lookup skips explicit implementations, so this.Section reaches the inherited
		/// member and no recursion occurs.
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
