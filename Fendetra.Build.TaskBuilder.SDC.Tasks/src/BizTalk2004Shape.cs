/*
 * Provides the diagram shape for a BizTalk 2004 task. It holds fourteen task settings, exposes
 * them as editable properties and hands itself to a data-transfer object. Values enter either
 * through the copy constructor, which reads an IBizTalk2004 instance, or through the property bag.
 * There, AddProperties registers each setting, and the Get and Set handlers move values between
 * the bag and the private fields by matching the property name. GenerateDTO passes the shape to a
 * new BizTalk2004 object. Section and StopOnError are stored by the base class and reached through
 * the explicit ITask members.
 */
using System;

using Torlevel.GraphLib;
using Torlevel.GraphLib.Attributes;

using Fendetra.Build.TaskBuilder.SDC.Tasks.DTO;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Shapes;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes
{
    /// <summary>
    /// Defines a BizTalk 2004 shape
    /// </summary>
    [Serializable]
    [TorlevelGraphShape(
     "BizTalk 2004 Task",
     "{B06E8555-257C-41C6-A13C-7831BB60910C}",
     "SDC Tasks",
     "Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.BizTalk2004Shape",
     "Configures a BizTalk 2004 Server")]
    [System.ComponentModel.Description("BizTalk 2004 Task")]
    public class BizTalk2004Shape : TaskShapeBase, IBizTalk2004
    {
        #region fields and properties

        /// <summary>
        /// Backing fields for the task settings. Each is read and written both by its public
        /// property and directly by the property-bag handlers, so the two paths always see the same
        /// value.
        /// </summary>
        private bizTalk2004Action action;
        private string mgmtDbServer;
        private string mgmtDbName;
        private string assemblyPath;
        private string assemblyName;
        private string assemblyVersion;
        private string assemblyCulture;
        /// <summary>
        /// Held by reference: the copy constructor and the setter store the caller's array itself,
        /// so later changes to that array show through this shape.
        /// </summary>
        private byte[] assemblyPublicKeyToken;
        private bool install;
        private bool uninstall;
        private string binding;
        private string log;
        private string configuration;
        private string configSchema;

        /// <summary>
        /// Plain accessors with no checks; the enum value is stored as given, even if it is not a
        /// defined member of bizTalk2004Action.
        /// </summary>
        public bizTalk2004Action Action
        {
            get { return action; }
            set { action = value; }
        }

        public string MgmtDbServer
        {
            get { return mgmtDbServer; }
            set { mgmtDbServer = value; }
        }

        public string MgmtDbName
        {
            get { return mgmtDbName; }
            set { mgmtDbName = value; }
        }

        public string AssemblyPath
        {
            get { return assemblyPath; }
            set { assemblyPath = value; }
        }

        public string AssemblyName
        {
            get { return assemblyName; }
            set { assemblyName = value; }
        }

        public string AssemblyVersion
        {
            get { return assemblyVersion; }
            set { assemblyVersion = value; }
        }

        public string AssemblyCulture
        {
            get { return assemblyCulture; }
            set { assemblyCulture = value; }
        }

        public byte[] AssemblyPublicKeyToken
        {
            get { return assemblyPublicKeyToken; }
            set { assemblyPublicKeyToken = value; }
        }

        /// <summary>
        /// Install and Uninstall are separate flags; nothing in this class stops both from being
        /// true at once.
        /// </summary>
        public bool Install
        {
            get { return install; }
            set { install = value; }
        }

        public bool Uninstall
        {
            get { return uninstall; }
            set { uninstall = value; }
        }

        public string Binding
        {
            get { return binding; }
            set { binding = value; }
        }

        public string Log
        {
            get { return log; }
            set { log = value; }
        }

        public string Configuration
        {
            get { return configuration; }
            set { configuration = value; }
        }

        public string ConfigSchema
        {
            get { return configSchema; }
            set { configSchema = value; }
        }
        #endregion

        #region constructors
        /// <summary>
        /// Only the inherited thumbnail name and the caption are set. Every task setting starts at
        /// its default: null strings and array, false flags, and the enum's zero value.
        /// </summary>
        public BizTalk2004Shape()
        {
            thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.BizTalk2004Task.ico";
            this.Text = "BizTalk2004 Task";
        }

        /// <summary>
        /// Repeats the caption setup, then copies every setting from the given IBizTalk2004 through
        /// the public setters, plus Section and StopOnError. A null argument throws
        /// NullReferenceException at the first read.
        /// </summary>
        public BizTalk2004Shape(IBizTalk2004 bizTalk2004)
        {
            thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.BizTalk2004Task.ico";
            this.Text = "BizTalk2004 Task";

            this.Action = bizTalk2004.Action;
            this.MgmtDbServer = bizTalk2004.MgmtDbServer;
            this.MgmtDbName = bizTalk2004.MgmtDbName;
            this.AssemblyPath = bizTalk2004.AssemblyPath;
            this.AssemblyName = bizTalk2004.AssemblyName;
            this.AssemblyVersion = bizTalk2004.AssemblyVersion;
            this.AssemblyCulture = bizTalk2004.AssemblyCulture;
            this.AssemblyPublicKeyToken = bizTalk2004.AssemblyPublicKeyToken;
            this.Install = bizTalk2004.Install;
            this.Uninstall = bizTalk2004.Uninstall;
            this.Binding = bizTalk2004.Binding;
            this.Log = bizTalk2004.Log;
            this.Configuration = bizTalk2004.Configuration;
            this.ConfigSchema = bizTalk2004.ConfigSchema;

            // Assigned through the base class's properties, the same storage the explicit ITask
            // members below forward to.
            this.Section = bizTalk2004.Section;
            this.StopOnError = bizTalk2004.StopOnError;
        }
        #endregion

        #region methods
        /// <summary>
        /// Each call creates a new BizTalk2004 object and hands it this shape; nothing is cached
        /// between calls.
        /// </summary>
        public override object GenerateDTO()
        {
            return new BizTalk2004(this);
        }

        /// <summary>
        /// Calls the base first so its entries are registered before these fourteen, then adds one
        /// entry per setting, all in the Task Attributes category with an empty description. Each
        /// name string must match its case label in the Get and Set handlers exactly, or that entry
        /// is never read or stored.
        /// </summary>
        public override void AddProperties()
        {
            base.AddProperties();
            bag.Properties.Add(
            new PropertySpec("Action", typeof(bizTalk2004Action), "Task Attributes", ""));
            bag.Properties.Add(
            new PropertySpec("MgmtDbServer", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(
            new PropertySpec("MgmtDbName", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(
            new PropertySpec("AssemblyPath", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(
            new PropertySpec("AssemblyName", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(
            new PropertySpec("AssemblyVersion", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(
            new PropertySpec("AssemblyCulture", typeof(string), "Task Attributes", ""));
            // Registered as byte[] because the Set handler casts the incoming value to that type,
            // so the editor must supply a byte array.
            bag.Properties.Add(
            new PropertySpec("AssemblyPublicKeyToken", typeof(byte[]), "Task Attributes", ""));
            bag.Properties.Add(
            new PropertySpec("Install", typeof(bool), "Task Attributes", ""));
            bag.Properties.Add(
            new PropertySpec("Uninstall", typeof(bool), "Task Attributes", ""));
            bag.Properties.Add(
            new PropertySpec("Binding", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(
            new PropertySpec("Log", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(
            new PropertySpec("Configuration", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(
            new PropertySpec("ConfigSchema", typeof(string), "Task Attributes", ""));
        }

        /// <summary>
        /// Runs the base handler first for the properties it owns, then fills e.Value for the names
        /// registered above. A name matching no case leaves e.Value as the base left it.
        /// </summary>
        protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e)
        {
            base.GetPropertyBagValue(sender, e);
            switch (e.Property.Name)
            {
                case "Action":
                    // Boxes the enum; the Set handler unboxes it with a cast, so the type
                    // registered in AddProperties has to stay bizTalk2004Action.
                    e.Value = this.action;
                    break;

                case "MgmtDbServer":
                    e.Value = this.mgmtDbServer;
                    break;

                case "MgmtDbName":
                    e.Value = this.mgmtDbName;
                    break;

                case "AssemblyPath":
                    e.Value = this.assemblyPath;
                    break;

                case "AssemblyName":
                    e.Value = this.assemblyName;
                    break;

                case "AssemblyVersion":
                    e.Value = this.assemblyVersion;
                    break;

                case "AssemblyCulture":
                    e.Value = this.assemblyCulture;
                    break;

                case "AssemblyPublicKeyToken":
                    e.Value = this.assemblyPublicKeyToken;
                    break;

                case "Install":
                    e.Value = this.install;
                    break;

                case "Uninstall":
                    e.Value = this.uninstall;
                    break;

                case "Binding":
                    e.Value = this.binding;
                    break;

                case "Log":
                    e.Value = this.log;
                    break;

                case "Configuration":
                    e.Value = this.configuration;
                    break;

                case "ConfigSchema":
                    e.Value = this.configSchema;
                    break;

            };
        }

        /// <summary>
        /// Runs the base handler first, then stores the new value in the field named by the
        /// property and calls Invalidate. A name matching no case changes nothing here and skips
        /// Invalidate. Each cast needs e.Value to be of the registered type, or it throws
        /// InvalidCastException. A null for Action, Install or Uninstall throws
        /// NullReferenceException when unboxed, while the string cases accept null.
        /// </summary>
        protected override void SetPropertyBagValue(object sender, PropertySpecEventArgs e)
        {
            base.SetPropertyBagValue(sender, e);
            switch (e.Property.Name)
            {
                case "Action":
                    this.action = (bizTalk2004Action)e.Value;
                    this.Invalidate();
                    break;

                case "MgmtDbServer":
                    this.mgmtDbServer = (string)e.Value;
                    this.Invalidate();
                    break;

                case "MgmtDbName":
                    this.mgmtDbName = (string)e.Value;
                    this.Invalidate();
                    break;

                case "AssemblyPath":
                    this.assemblyPath = (string)e.Value;
                    this.Invalidate();
                    break;

                case "AssemblyName":
                    this.assemblyName = (string)e.Value;
                    this.Invalidate();
                    break;

                case "AssemblyVersion":
                    this.assemblyVersion = (string)e.Value;
                    this.Invalidate();
                    break;

                case "AssemblyCulture":
                    this.assemblyCulture = (string)e.Value;
                    this.Invalidate();
                    break;

                case "AssemblyPublicKeyToken":
                    // Stores the array reference from the editor as it is, without copying.
                    this.assemblyPublicKeyToken = (byte[])e.Value;
                    this.Invalidate();
                    break;

                case "Install":
                    this.install = (bool)e.Value;
                    this.Invalidate();
                    break;

                case "Uninstall":
                    this.uninstall = (bool)e.Value;
                    this.Invalidate();
                    break;

                case "Binding":
                    this.binding = (string)e.Value;
                    this.Invalidate();
                    break;

                case "Log":
                    this.log = (string)e.Value;
                    this.Invalidate();
                    break;

                case "Configuration":
                    this.configuration = (string)e.Value;
                    this.Invalidate();
                    break;

                case "ConfigSchema":
                    this.configSchema = (string)e.Value;
                    this.Invalidate();
                    break;
            };
        }
        #endregion

        #region IBizTalk2004 Members

        /// <summary>
        /// Explicit ITask implementation forwarding to the base class's Section, so code holding
        /// the shape as an ITask reads and writes the same value the constructors set.
        /// </summary>
        string Interfaces.ITask.Section
        {
            get
            {
                return base.Section;
            }
            set
            {
                base.Section = value;
            }
        }

        /// <summary>
        /// Forwards StopOnError to the base class in the same way; no separate storage is kept
        /// here.
        /// </summary>
        bool Interfaces.ITask.StopOnError
        {
            get
            {
                return base.StopOnError;
            }
            set
            {
                base.StopOnError = value;
            }
        }

        #endregion
    }
}
