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
	/// This task is used to create, delete, start, stop, pause and continue web sites.
	/// </summary>
	[Serializable]
	[TorlevelGraphShape("WebSite Task",					
		 "{4132BF36-D300-4f7c-B88F-E68F93835C5F}",
		"SDC Tasks",
		"Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.WebSiteShape",
		"Creates/removes/configures web sites.")]
	[Description("WebSite Task")]
	public class WebSiteShape : 
		TaskShapeBase,
		Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces.IWebSite
	{
		/// <summary>
		/// The action to be taken on the web site.
		/// </summary>
		public webSiteAction action=0;

		/// <summary>
		/// The security to be taken on the web site.
		/// </summary>
		public webSiteAuthFlags authFlags = (webSiteAuthFlags)2;
		
		/// <summary>
		/// String fields start as String.Empty rather than null, so the grid and the DTO see an
		/// empty value for any attribute never edited.
		/// </summary>
		public String hostName = String.Empty;
		public String identifier = String.Empty;
		public String ipAddress = String.Empty;
		public String path = String.Empty;
		public String port = String.Empty;

		/// <summary>
		/// The grid uses the name "IPAddress", not the property name IpAddress; the switch labels
		/// below must keep that spelling to reach this field.
		/// </summary>
		public String IpAddress
		{
			set {ipAddress = value;}
			get {return ipAddress;}
		}

		public String Port
		{
			set {port = value;}
			get {return port;}
		}

		public String Path
		{
			set {path = value;}
			get {return path;}
		}

		public String Identifier
		{		
			set {identifier = value;}
			get {return identifier;}
		}

		public String HostName
		{
			set {hostName = value;}
			get {return hostName;}
		}

		public webSiteAction Action
		{
			set {action = value;}
			get {return action;}
		}

		public webSiteAuthFlags AuthFlags
		{
			set {authFlags = value;}
			get {return authFlags;}
		}
		
		public WebSiteShape()
			: base()
		{
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.WebSiteTask.ico";
			this.Text="WebSite Task";
		}

		/// <summary>
		/// Copies every IWebSite member, including Section and StopOnError from the base task
		/// settings.
		/// </summary>
		public WebSiteShape(Tasks.Interfaces.IWebSite webSite)
		{
			thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.WebSiteTask.ico";
			this.Text="WebSite Task";
			Action = webSite.Action;
			AuthFlags = webSite.AuthFlags;
			HostName = webSite.HostName;
			Identifier = webSite.Identifier;
			IpAddress = webSite.IpAddress;
			Path = webSite.Path;
			Port = webSite.Port;
			Section = webSite.Section;
			StopOnError = webSite.StopOnError;
		}
		
		/// <summary>
		/// Override this method to create a DTO (Data Transfer Object) to pass attribute data about your shape.
		/// </summary>
		/// <returns></returns>
		public override Object GenerateDTO()
		{
			// The DTO is built from this shape through its IWebSite members.
			return new WebSite(this);
		}

		/// <summary>
		/// Called to add the properties of this shape to the propertybag. 
		/// </summary>
		public override void AddProperties()
		{
			// The names registered here are the keys matched by the switch statements below;
			// renaming one without the other leaves that attribute unread and unset.
			base.AddProperties(); // Let base add foundation properties
			
			// The last argument is the default the grid offers for the property; create is
			// listed here as the Action default.
			this.bag.Properties.Add(new PropertySpec("Action",
				typeof(webSiteAction),
				"Task Attributes",
				"Creates a new Web Site. " +
				"Deletes a Web Site. Starts a Web Site. Stops a Web Site. Pauses a Web Site. " +
				"Continues a Web Site. Adds a new server binding",
				webSiteAction.create));

			this.bag.Properties.Add(new PropertySpec("Path", typeof(string),
				"Task Attributes",
				"Fully qualified folder path for Web Site.",
				string.Empty));

			this.bag.Properties.Add(new PropertySpec("HostName", typeof(String), 
				"Task Attributes",
				"Optional. Defaults to empty string.",
				String.Empty));

			this.bag.Properties.Add(new PropertySpec("Identifier", typeof(string),
				"Task Attributes",
				"Defaults to a calculated number based of the description above.",
				String.Empty));
				
			
			this.bag.Properties.Add(new PropertySpec("IPAddress", typeof(String), 
				"Task Attributes",
				"A string version of an IP address i.e. 127.0.0.1 Optional.",
				String.Empty));

			this.bag.Properties.Add(new PropertySpec("Port", typeof(string), 
				"Task Attributes",
				"Defaults to 80. Optional.",
				String.Empty));

			// The default handed to the grid matches the initial value of authFlags, so a reset in
			// the grid and a fresh shape agree.
			bag.Properties.Add(new PropertySpec("AuthFlags", typeof(webSiteAuthFlags), 
				"Task Attributes",
				"Can be combined. Default is anonymous and NTLM", (webSiteAuthFlags)2));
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

				case "Path":
					e.Value = path;
					break;

				case "HostName":
					e.Value = hostName;
					break;

				case "Identifier":
					e.Value = identifier;
					break;

				// Matches the "IPAddress" name registered in AddProperties, not the IpAddress
				// property name.
				case "IPAddress":
					e.Value = ipAddress;
					break;

				case "Port":
					e.Value = port;
					break;

				case "AuthFlags":
					e.Value = authFlags;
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

			//apply any attributes that have been set via the shape's property editor
			switch (e.Property.Name) 
			{
				case "Action":
					// Unboxing cast: e.Value must be a boxed webSiteAction, as declared in the
					// matching PropertySpec.
					action = (webSiteAction)e.Value;
					// Invalidate asks the canvas to repaint the shape after each edit.
					this.Invalidate();
					break;

				case "Path":
					path = (string)e.Value;
					this.Invalidate();
					break;

				case "Identifier":
					identifier = (string)e.Value;
					this.Invalidate();
					break;

				case "HostName":
					hostName = (string)e.Value;
					this.Invalidate();
					break;

				case "IPAddress":
					ipAddress = (string)e.Value;
					this.Invalidate();
					break;

				case "Port":
					port = (string)e.Value;
					this.Invalidate();
					break;

				case "AuthFlags":
					// AuthFlags values may be combined, so e.Value can hold several flags at once;
					// the cast keeps them all.
					authFlags = (webSiteAuthFlags)e.Value;
					this.Invalidate();
					break;
			}
		}
	}
}
