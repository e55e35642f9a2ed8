/*
 * Holds the settings of a strong naming task as a shape on a graph canvas and moves them between
 * three places: the typed properties, a property bag for editing, and a DTO. AddProperties
 * registers one PropertySpec per setting under "Task Attributes". The bag then asks
 * GetPropertyBagValue for a value by name and hands edits to SetPropertyBagValue, which stores
 * them and calls Invalidate. The copy constructor fills the same fields from any IStrongName, and
 * GenerateDTO passes the shape to a new DTO. The name strings in AddProperties and in both
 * switches must match exactly, or a setting stops showing or saving.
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
    /// The fourth argument of the shape attribute spells out the full name of this class, so it has
    /// to change along with any rename or namespace move.
    /// </summary>
    [Description("Strong Name Task"), Serializable]
    [TorlevelGraphShape("Strong Name Task", "{C4C35044-6CA2-42AC-9782-A66EE1BDA532}",
        "SDC Tasks", "Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.StrongNameShape",
        "Performs Strong Naming operations")]
    public class StrongNameShape : TaskShapeBase, Interfaces.IStrongName
    {
        /// <summary>
        /// The exclusion list is null until set, since the default constructor leaves it
        /// unassigned.
        /// </summary>
        private Fendetra.Build.TaskBuilder.SDC.Tasks.Types.Exclusion[] item;
        private decimal runtime;
        private string key;
        private string path;
        private string pathToFolder;
        #region Properties
        public Fendetra.Build.TaskBuilder.SDC.Tasks.Types.Exclusion[] Item
        {
            get { return item; }
            set { item = value; }
        }
        public decimal Runtime
        {
            get { return runtime; }
            set { runtime = value; }
        }
        public string Key
        {
            get { return key; }
            set { key = value; }
        }
        public string Path
        {
            get { return path; }
            set { path = value; }
        }
        public string PathToFolder
        {
            get { return pathToFolder; }
            set { pathToFolder = value; }
        }
        #endregion

        public StrongNameShape()
        {
            thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.StrongNameTask.ico";
            this.Text = "StrongName Task";
        }

        /// <summary>
        /// Copies every setting of the source plus Section and StopOnError. The Item array
        /// reference is taken as is, so both objects share the array the source returned. A null
        /// source throws NullReferenceException on the first read.
        /// </summary>
        public StrongNameShape(Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces.IStrongName strongName)
        {
            thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.StrongNameTask.ico";
            this.Text = "StrongName Task";
            Item = strongName.Item;
            Runtime = strongName.Runtime;
            Key = strongName.Key;
            Path = strongName.Path;
            PathToFolder = strongName.PathToFolder;
            this.Section = strongName.Section;
            this.StopOnError = strongName.StopOnError;
        }

        /// <summary>
        /// A new DTO is built on every call, with this shape as its argument.
        /// </summary>
        public override object GenerateDTO()
        {
            return new Fendetra.Build.TaskBuilder.SDC.Tasks.DTO.StrongName(this);
        }

        public override void AddProperties()
        {
            base.AddProperties();
            bag.Properties.Add(new PropertySpec("Item", typeof(Fendetra.Build.TaskBuilder.SDC.Tasks.Types.Exclusion[]), "Task Attributes", ""));
            bag.Properties.Add(new PropertySpec("Runtime", typeof(decimal), "Task Attributes", ""));
            bag.Properties.Add(new PropertySpec("Key", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(new PropertySpec("Path", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(new PropertySpec("PathToFolder", typeof(string), "Task Attributes", ""));
        }

        protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e)
        {
            // The base handler runs first; names not listed below fall to the empty default case
            // here.
            base.GetPropertyBagValue(sender, e);
            switch (e.Property.Name)
            {
                case "Item":
                    e.Value = item;
                    break;
                case "Runtime":
                    e.Value = runtime;
                    break;
                case "Key":
                    e.Value = key;
                    break;
                case "Path":
                    e.Value = path;
                    break;
                case "PathToFolder":
                    e.Value = pathToFolder;
                    break;
                default:
                    break;
            }
        }

        protected override void SetPropertyBagValue(object sender, PropertySpecEventArgs e)
        {
            base.SetPropertyBagValue(sender, e);
            switch (e.Property.Name)
            {
                case "Item":
                    // An array cast lets null through, so Item can become null from the bag; a
                    // value of any other type throws InvalidCastException.
                    item = (Fendetra.Build.TaskBuilder.SDC.Tasks.Types.Exclusion[])e.Value;
                    Invalidate();
                    break;
                case "Runtime":
                    // The unboxing needs e.Value to hold a boxed decimal, the type registered for
                    // Runtime; a boxed int or a null would throw here.
                    runtime = (decimal)e.Value;
                    Invalidate();
                    break;
                case "Key":
                    key = (string)e.Value;
                    Invalidate();
                    break;
                case "Path":
                    path = (string)e.Value;
                    Invalidate();
                    break;
                case "PathToFolder":
                    pathToFolder = (string)e.Value;
                    Invalidate();
                    break;
                default:
                    break;
            }
        }
    }
}
