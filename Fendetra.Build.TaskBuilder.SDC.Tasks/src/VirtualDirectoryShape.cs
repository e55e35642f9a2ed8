/*
 * Describes a virtual directory task on a graph shape: an action enum, the directory name and
 * path, its site, machine and app pool, anonymous user credentials, an auth flags enum and an
 * app-create flag. AddProperties registers ten specs under "Task Attributes". GetPropertyBagValue
 * returns the field for a property name, and SetPropertyBagValue casts and stores the edited
 * value, then calls Invalidate. The second constructor copies all ten values plus Section and
 * StopOnError from any IVirtualDirectory, and GenerateDTO passes the shape to a new
 * VirtualDirectory DTO. Each name string appears in AddProperties and both switches, so adding or
 * renaming a setting means editing all three places.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using Torlevel.GraphLib;
using Torlevel.GraphLib.Attributes;
using Torlevel.GraphLib.Interfaces;
using Fendetra.Build.TaskBuilder.SDC.Shapes;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes
{
    /// <summary>
    /// The full type name in the shape attribute must match this class's namespace and name. The
    /// display name here has a space that the Text set in the constructors lacks.
    /// </summary>
    [Description("Virtual Directory Task"), Serializable]
    [TorlevelGraphShape("Virtual Directory Task", "{DB73FCF2-5601-40C1-BF86-F91AD0FC0C1E}",
        "SDC Tasks", "Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.VirtualDirectoryShape",
        "Creates / Configures / Removes Virtual Directories")]
    public class VirtualDirectoryShape : TaskShapeBase, Interfaces.IVirtualDirectory
    {
        /// <summary>
        /// Until set, Action holds the enum's zero value, whether or not a named member has that
        /// value.
        /// </summary>
        private Fendetra.Build.TaskBuilder.SDC.Enums.virtualDirectoryAction action;
        private string name;
        private string path;
        private string appPoolId;
        private string anonymousUserName;
        /// <summary>
        /// The password is held as a plain string field of a serializable class, so it is part of
        /// any serialized form of the shape. It is also read and written through the property bag
        /// like the other strings.
        /// </summary>
        private string anonymousUserPassword;
        private string webSiteName;
        private string machineName;
        /// <summary>
        /// AuthFlags is stored and handed on without checks, so any enum value passes through
        /// unchanged.
        /// </summary>
        private Fendetra.Build.TaskBuilder.SDC.Enums.virtualDirectoryAuthFlags authFlags;
        private bool appCreate;
        #region Properties
        public Fendetra.Build.TaskBuilder.SDC.Enums.virtualDirectoryAction Action
        {
            get
            {
                return action;
            }
            set
            {
                action = value;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public string Path
        {
            get
            {
                return path;
            }
            set
            {
                path = value;
            }
        }
        public string AppPoolId
        {
            get
            {
                return appPoolId;
            }
            set
            {
                appPoolId = value;
            }
        }
        public string AnonymousUserName
        {
            get
            {
                return anonymousUserName;
            }
            set
            {
                anonymousUserName = value;
            }
        }
        public string AnonymousUserPassword
        {
            get
            {
                return anonymousUserPassword;
            }
            set
            {
                anonymousUserPassword = value;
            }
        }
        public string WebSiteName
        {
            get
            {
                return webSiteName;
            }
            set
            {
                webSiteName = value;
            }
        }
        public string MachineName
        {
            get
            {
                return machineName;
            }
            set
            {
                machineName = value;
            }
        }
        public Fendetra.Build.TaskBuilder.SDC.Enums.virtualDirectoryAuthFlags AuthFlags
        {
            get
            {
                return authFlags;
            }
            set
            {
                authFlags = value;
            }
        }
        public bool AppCreate
        {
            get
            {
                return appCreate;
            }
            set
            {
                appCreate = value;
            }
        }
        #endregion

        /// <summary>
        /// Sets only the icon and caption. Every string field stays null, Action and AuthFlags stay
        /// zero, and AppCreate stays false.
        /// </summary>
        public VirtualDirectoryShape()
        {
            thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.VirtualDirectoryTask.ico";
            this.Text = "VirtualDirectory Task";
        }

        /// <summary>
        /// Copying goes through the public setters, which only store values, so no Invalidate call
        /// happens here; a null source throws on its first read.
        /// </summary>
        public VirtualDirectoryShape(Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces.IVirtualDirectory virtualDirectory)
        {
            thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.VirtualDirectoryTask.ico";
            this.Text = "VirtualDirectory Task";
            Action = virtualDirectory.Action;
            Name = virtualDirectory.Name;
            Path = virtualDirectory.Path;
            AppPoolId = virtualDirectory.AppPoolId;
            AnonymousUserName = virtualDirectory.AnonymousUserName;
            AnonymousUserPassword = virtualDirectory.AnonymousUserPassword;
            WebSiteName = virtualDirectory.WebSiteName;
            MachineName = virtualDirectory.MachineName;
            AuthFlags = virtualDirectory.AuthFlags;
            AppCreate = virtualDirectory.AppCreate;
            this.Section = virtualDirectory.Section;
            this.StopOnError = virtualDirectory.StopOnError;
        }

        /// <summary>
        /// A new DTO is built on every call, taking this shape as its argument.
        /// </summary>
        public override object GenerateDTO()
        {
            return new Fendetra.Build.TaskBuilder.SDC.Tasks.DTO.VirtualDirectory(this);
        }

        public override void AddProperties()
        {
            base.AddProperties();
            // The types registered here have to agree with the casts in SetPropertyBagValue; a
            // value of any other type makes the cast throw.
            bag.Properties.Add(new PropertySpec("Action", typeof(Fendetra.Build.TaskBuilder.SDC.Enums.virtualDirectoryAction), "Task Attributes", ""));
            bag.Properties.Add(new PropertySpec("Name", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(new PropertySpec("Path", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(new PropertySpec("AppPoolId", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(new PropertySpec("AnonymousUserName", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(new PropertySpec("AnonymousUserPassword", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(new PropertySpec("WebSiteName", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(new PropertySpec("MachineName", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(new PropertySpec("AuthFlags", typeof(Fendetra.Build.TaskBuilder.SDC.Enums.virtualDirectoryAuthFlags), "Task Attributes", ""));
            bag.Properties.Add(new PropertySpec("AppCreate", typeof(bool), "Task Attributes", ""));
        }

        protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e)
        {
            // The base handler runs first; any name not matched below is left to it, and the
            // default case does nothing.
            base.GetPropertyBagValue(sender, e);
            switch (e.Property.Name)
            {
                case "Action":
                    e.Value = action;
                    break;
                case "Name":
                    e.Value = name;
                    break;
                case "Path":
                    e.Value = path;
                    break;
                case "AppPoolId":
                    e.Value = appPoolId;
                    break;
                case "AnonymousUserName":
                    e.Value = anonymousUserName;
                    break;
                case "AnonymousUserPassword":
                    e.Value = anonymousUserPassword;
                    break;
                case "WebSiteName":
                    e.Value = webSiteName;
                    break;
                case "MachineName":
                    e.Value = machineName;
                    break;
                case "AuthFlags":
                    e.Value = authFlags;
                    break;
                case "AppCreate":
                    e.Value = appCreate;
                    break;
                default:
                    break;
            }
        }

        protected override void SetPropertyBagValue(object sender, PropertySpecEventArgs e)
        {
            // Base handling comes first, then this switch stores only the ten names registered in
            // AddProperties.
            base.SetPropertyBagValue(sender, e);
            switch (e.Property.Name)
            {
                case "Action":
                    // Unboxing to the enum works for a boxed value of that enum. A null throws
                    // NullReferenceException, and a boxed value of an unrelated type throws
                    // InvalidCastException.
                    action = (Fendetra.Build.TaskBuilder.SDC.Enums.virtualDirectoryAction)e.Value;
                    Invalidate();
                    break;
                case "Name":
                    // String casts let null through, so a null from the bag is stored as null;
                    // only a non-string value throws.
                    name = (string)e.Value;
                    Invalidate();
                    break;
                case "Path":
                    path = (string)e.Value;
                    Invalidate();
                    break;
                case "AppPoolId":
                    appPoolId = (string)e.Value;
                    Invalidate();
                    break;
                case "AnonymousUserName":
                    anonymousUserName = (string)e.Value;
                    Invalidate();
                    break;
                case "AnonymousUserPassword":
                    anonymousUserPassword = (string)e.Value;
                    Invalidate();
                    break;
                case "WebSiteName":
                    webSiteName = (string)e.Value;
                    Invalidate();
                    break;
                case "MachineName":
                    machineName = (string)e.Value;
                    Invalidate();
                    break;
                case "AuthFlags":
                    // The same unboxing rule as for Action applies: the value must be a boxed
                    // virtualDirectoryAuthFlags.
                    authFlags = (Fendetra.Build.TaskBuilder.SDC.Enums.virtualDirectoryAuthFlags)e.Value;
                    Invalidate();
                    break;
                case "AppCreate":
                    // Unlike the string cases above, unboxing to bool throws on null.
                    appCreate = (bool)e.Value;
                    Invalidate();
                    break;
                default:
                    break;
            }
        }
    }
}
