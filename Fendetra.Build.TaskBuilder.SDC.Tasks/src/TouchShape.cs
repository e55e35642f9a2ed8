/*
 * Keeps the settings of a file touch task on a graph shape (a path, a date-time text, a mask and a
 * force flag) and keeps them in step with a property bag and a DTO. AddProperties registers the
 * four specs, GetPropertyBagValue answers reads by property name, and SetPropertyBagValue stores
 * edits and calls Invalidate; the name strings in all three must agree. The second constructor
 * copies an ITouch, including Section and StopOnError, and GenerateDTO hands the shape to a new
 * Touch DTO.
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
    [Description("Touch Task"), Serializable]
    [TorlevelGraphShape("Touch Task", "{45DF2C52-88F0-4444-A752-337D8D09E8F5}",
        "SDC Tasks", "Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.TouchShape",
        "Performs File Touch operations")]
    public class TouchShape : TaskShapeBase, Interfaces.ITouch
    {
        private string path;
        /// <summary>
        /// The date and time is kept as raw text; nothing here parses or checks it, so any string
        /// is accepted, including null or empty.
        /// </summary>
        private string dateTime;
        private bool force;
        private string mask;
        #region Properties
        public string Path
        {
            get { return path; }
            set { path = value; }
        }
        /// <summary>
        /// Inside this class the simple name DateTime binds to this string property, not to the
        /// System.DateTime type, so code here that needs the type must write System.DateTime.
        /// </summary>
        public string DateTime
        {
            get { return dateTime; }
            set { dateTime = value; }
        }
        public bool Force
        {
            get { return force; }
            set { force = value; }
        }
        public string Mask
        {
            get { return mask; }
            set { mask = value; }
        }
        #endregion

        public TouchShape()
        {
            thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.TouchTask.ico";
            this.Text = "Touch Task";
        }

        /// <summary>
        /// A null argument throws on the first read. The assignments go through the plain setters,
        /// so no Invalidate call is made while copying.
        /// </summary>
        public TouchShape(Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces.ITouch touch)
        {
            thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.TouchTask.ico";
            this.Text = "Touch Task";
            Path = touch.Path;
            DateTime = touch.DateTime;
            Force = touch.Force;
            Mask = touch.Mask;
            this.Section = touch.Section;
            this.StopOnError = touch.StopOnError;
        }

        public override object GenerateDTO()
        {
            return new Fendetra.Build.TaskBuilder.SDC.Tasks.DTO.Touch(this);
        }

        public override void AddProperties()
        {
            base.AddProperties();
            bag.Properties.Add(new PropertySpec("Path", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(new PropertySpec("DateTime", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(new PropertySpec("Force", typeof(bool), "Task Attributes", ""));
            bag.Properties.Add(new PropertySpec("Mask", typeof(string), "Task Attributes", ""));
        }

        protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e)
        {
            // The base handler is called first; names not matched below are left to it.
            base.GetPropertyBagValue(sender, e);
            switch (e.Property.Name)
            {
                case "Path":
                    e.Value = path;
                    break;
                case "DateTime":
                    e.Value = dateTime;
                    break;
                case "Force":
                    e.Value = force;
                    break;
                case "Mask":
                    e.Value = mask;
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
                case "Path":
                    path = (string)e.Value;
                    Invalidate();
                    break;
                case "DateTime":
                    dateTime = (string)e.Value;
                    Invalidate();
                    break;
                case "Force":
                    // The unboxing needs e.Value to be a boxed bool; a null throws
                    // NullReferenceException.
                    force = (bool)e.Value;
                    Invalidate();
                    break;
                case "Mask":
                    mask = (string)e.Value;
                    Invalidate();
                    break;
                default:
                    break;
            }
        }
    }
}
