/*
 * Holds the settings of one Component Services task as a graph shape and moves them between three
 * places: an IComponentServices source, a property grid, and a ComponentServices DTO. The copy
 * constructor loads the fields from any IComponentServices, and GenerateDTO hands the shape itself
 * to the DTO constructor. AddProperties registers one PropertySpec per setting, and its name is
 * the key that GetPropertyBagValue and SetPropertyBagValue switch on. Each of these methods calls
 * its base version first, and every value that SetPropertyBagValue stores is followed by an
 * Invalidate call.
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
	/// The graph-shape attribute below repeats this class's namespace-qualified name as a plain
	/// string that the compiler does not check, so a rename or namespace move must update that
	/// string by hand.
	/// </summary>
	[Serializable()]
	[TorlevelGraphShapeAttribute("Component Services Task", "{ABF864E4-6D08-4E2B-B62C-E994F1958BB7}", "SDC Tasks","Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.ComponentServicesShape", "Configures Component Services")]
	[Description("Component Services Task")]
	public class ComponentServicesShape : TaskShapeBase , IComponentServices
	{

		#region Class Members

		/// <summary>
		/// These backing fields start at the language defaults: null for the strings, false for the
		/// flags, and zero for Runtime and for each enum; no constructor here assigns any other
		/// value.
		/// </summary>
		private decimal runtime;
		private componentServicesAction action;
		private componentServicesActivation activation;
		private bool enforceAccessChecks;
		private string shutdownAfter;
		private bool runForever;
		private string applicationName;
		private string componentName;
		private string constructorString;
		private string identity;
		private string password;
		private string path;
		private string roleName;
		private string userName;
		
		#endregion

		#region Constructors
		/// <summary>
		/// Sets only the icon resource name and the caption, so every task setting keeps its field
		/// default.
		/// </summary>
		public ComponentServicesShape()
		{
			thumbnailName="Torlevel.GraphLib.SDC.Thumbnails.ComponentServicesTask.ico";
			this.Text = "ComponentServices Task";
		}

		/// <summary>
		/// Copies all fourteen task settings plus the inherited Section and StopOnError through the
		/// property setters. The argument is dereferenced at once, so passing null throws
		/// NullReferenceException before any field is set.
		/// </summary>
		public ComponentServicesShape(IComponentServices componentServices)
		{
			thumbnailName="Torlevel.GraphLib.SDC.Thumbnails.ComponentServicesTask.ico";
			this.Text = "ComponentServices Task";
			this.Runtime = componentServices.Runtime;
			this.Action = componentServices.Action;
			this.Activation = componentServices.Activation;
			this.EnforceAccessChecks = componentServices.EnforceAccessChecks;
			this.ShutdownAfter = componentServices.ShutdownAfter;
			this.RunForever = componentServices.RunForever;
			this.ApplicationName = componentServices.ApplicationName;
			this.ComponentName = componentServices.ComponentName;
			this.ConstructorString = componentServices.ConstructorString;
			this.Identity = componentServices.Identity;
			this.Password = componentServices.Password;
			this.Path = componentServices.Path;
			this.RoleName = componentServices.RoleName;
			this.UserName = componentServices.UserName;
			this.Section = componentServices.Section;
			this.StopOnError = componentServices.StopOnError;
		}
		#endregion

		#region Properties
		public decimal Runtime
		{		
			get {return runtime;}
			set {runtime = value;}
		}

		public componentServicesAction Action
		{		
			get {return action;}
			set {action = value;}
		}

		public componentServicesActivation Activation
		{		
			get {return activation;}
			set {activation = value;}
		}

		public bool EnforceAccessChecks
		{		
			get {return enforceAccessChecks;}
			set {enforceAccessChecks = value;}
		}

		public string ShutdownAfter
		{		
			get {return shutdownAfter;}
			set {shutdownAfter = value;}
		}

		public bool RunForever
		{		
			get {return runForever;}
			set {runForever = value;}
		}

		public string ApplicationName
		{		
			get {return applicationName;}
			set {applicationName = value;}
		}

		public string ComponentName
		{		
			get {return componentName;}
			set {componentName = value;}
		}

		public string ConstructorString
		{		
			get {return constructorString;}
			set {constructorString = value;}
		}

		public string Identity
		{		
			get {return identity;}
			set {identity = value;}
		}

		public string Password
		{		
			get {return password;}
			set {password = value;}
		}

		public string Path
		{		
			get {return path;}
			set {path = value;}
		}

		public string RoleName
		{		
			get {return roleName;}
			set {roleName = value;}
		}

		public string UserName
		{		
			get {return userName;}
			set {userName = value;}
		}
		
		
		#endregion

		#region Methods

		/// <summary>
		/// Passes this shape to the DTO constructor, so the DTO is built from the field values at
		/// the moment of the call; with the copy constructor above this gives a round trip between
		/// shape and DTO.
		/// </summary>
		public override object GenerateDTO()
		{
			return new ComponentServices(this);
		}
		
		/// <summary>
		/// Each name string here must match a case label in both handlers exactly; otherwise this
		/// class never reads or writes that entry, and a write is silently dropped.
		/// </summary>
		public override void AddProperties()
		{
			base.AddProperties();
			bag.Properties.Add(new PropertySpec("Runtime", typeof(decimal), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("Action", typeof(componentServicesAction), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("Activation", typeof(componentServicesActivation), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("EnforceAccessChecks", typeof(bool), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("ShutdownAfter", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("RunForever", typeof(bool), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("ApplicationName", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("ComponentName", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("ConstructorString", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("Identity", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("Password", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("Path", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("RoleName", typeof(string), "Task Attributes", ""));
			bag.Properties.Add(new PropertySpec("UserName", typeof(string), "Task Attributes", ""));
		}

		protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
			base.GetPropertyBagValue(sender, e);
			// A name not listed falls through and leaves e.Value as the base call set it; the
			// string cases return the field as it is, including null.
			switch (e.Property.Name)
			{
				case "Runtime":
					e.Value = runtime;
					break;
				case "Action":
					e.Value = action;
					break;
				case "Activation":
					e.Value = activation;
					break;
				case "EnforceAccessChecks":
					e.Value = enforceAccessChecks;
					break;
				case "ShutdownAfter":
					e.Value = shutdownAfter;
					break;
				case "RunForever":
					e.Value = runForever;
					break;
				case "ApplicationName":
					e.Value = applicationName;
					break;
				case "ComponentName":
					e.Value = componentName;
					break;
				case "ConstructorString":
					e.Value = constructorString;
					break;
				case "Identity":
					e.Value = identity;
					break;
				case "Password":
					e.Value = password;
					break;
				case "Path":
					e.Value = path;
					break;
				case "RoleName":
					e.Value = roleName;
					break;
				case "UserName":
					e.Value = userName;
					break;
			}
		}

		protected override void SetPropertyBagValue(object sender, PropertySpecEventArgs e)
		{
			base.SetPropertyBagValue(sender, e);
			// Each cast unboxes e.Value to the field's exact type, so a null or differently typed
			// value throws for Runtime, the two enums and the flags, while the string cases accept
			// null.
			switch (e.Property.Name)
			{
				case "Runtime":
					runtime = (decimal) e.Value;
					// Invalidate runs only after a successful store, because a cast that throws
					// leaves the field unchanged and skips the call.
					this.Invalidate();
					break;
				case "Action":
					action = (componentServicesAction) e.Value;
					this.Invalidate();
					break;
				case "Activation":
					activation = (componentServicesActivation) e.Value;
					this.Invalidate();
					break;
				case "EnforceAccessChecks":
					enforceAccessChecks = (bool) e.Value;
					this.Invalidate();
					break;
				case "ShutdownAfter":
					shutdownAfter = (string) e.Value;
					this.Invalidate();
					break;
				case "RunForever":
					runForever = (bool) e.Value;
					this.Invalidate();
					break;
				case "ApplicationName":
					applicationName = (string) e.Value;
					this.Invalidate();
					break;
				case "ComponentName":
					componentName = (string) e.Value;
					this.Invalidate();
					break;
				case "ConstructorString":
					constructorString = (string) e.Value;
					this.Invalidate();
					break;
				case "Identity":
					identity = (string) e.Value;
					this.Invalidate();
					break;
				case "Password":
					password = (string) e.Value;
					this.Invalidate();
					break;
				case "Path":
					path = (string) e.Value;
					this.Invalidate();
					break;
				case "RoleName":
					roleName = (string) e.Value;
					this.Invalidate();
					break;
				case "UserName":
					userName = (string) e.Value;
					this.Invalidate();
					break;
			}
		}
		#endregion
    }
}
