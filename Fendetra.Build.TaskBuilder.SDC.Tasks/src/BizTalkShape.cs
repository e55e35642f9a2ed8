/*
 * Provides the diagram shape for a BizTalk task with two string settings, Path and Parameters.
 * They arrive through the IBizTalk copy constructor or through the property bag, whose Get and Set
 * handlers match property names to the private fields. GenerateDTO hands the shape to a new
 * BizTalk object. Section and StopOnError are kept by the base class and reached through the
 * explicit ITask members.
 */
using System;
using System.IO;

using Torlevel.GraphLib;
using Torlevel.GraphLib.Attributes;

using Fendetra.Build.TaskBuilder.SDC.Tasks.DTO;
using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;
using Fendetra.Build.TaskBuilder.SDC.Enums;
using Fendetra.Build.TaskBuilder.SDC.Shapes;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes
{
    /// <summary>
    /// Defines a BizTalk shape
    /// </summary>
    [Serializable]
    [System.ComponentModel.Description("BizTalk Task")]
    [TorlevelGraphShape(
     "BizTalk Task",
     "{949663DD-B49A-486F-84BB-9358A4FC1ECA}",
     "SDC Tasks",
     "Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.BizTalkShape",
     "Configures BizTalk")]
    public class BizTalkShape : TaskShapeBase, IBizTalk
    {
        #region fields and properties

        /// <summary>
        /// Both settings start as null; the parameterless constructor leaves them unset.
        /// </summary>
        private string path;
        private string parameters;

        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        public string Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        #endregion

        #region constructors
        public BizTalkShape()
        {
            thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.BizTalkTask.ico";
            this.Text = "BizTalk Task";
        }

        /// <summary>
        /// Copies Path, Parameters, Section and StopOnError from the source through the setters; a
        /// null source throws NullReferenceException on the first read.
        /// </summary>
        public BizTalkShape(IBizTalk bizTalk)
        {
            thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.BizTalkTask.ico";
            this.Text = "BizTalk Task";

            this.Path = bizTalk.Path;
            this.Parameters = bizTalk.Parameters;

            this.Section = bizTalk.Section;
            this.StopOnError = bizTalk.StopOnError;
        }
        #endregion

        #region methods
        public override object GenerateDTO()
        {
            return new BizTalk(this);
        }

        /// <summary>
        /// Base entries are registered first; the two names here must match the case labels in the
        /// handlers below exactly.
        /// </summary>
        public override void AddProperties()
        {
            base.AddProperties();
            bag.Properties.Add(
            new PropertySpec("Path", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(
            new PropertySpec("Parameters", typeof(string), "Task Attributes", ""));
        }

        /// <summary>
        /// Runs the base handler first, then answers only for Path and Parameters; any other name
        /// keeps whatever the base put in e.Value.
        /// </summary>
        protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e)
        {
            base.GetPropertyBagValue(sender, e);
            switch (e.Property.Name)
            {
                case "Path":
                    e.Value = this.path;
                    break;

                case "Parameters":
                    e.Value = this.parameters;
                    break;
            };
        }

        /// <summary>
        /// Runs the base handler first, then stores the value and calls Invalidate only for the two
        /// names handled here. A value that is not a string throws InvalidCastException, while null
        /// is stored as is.
        /// </summary>
        protected override void SetPropertyBagValue(object sender, PropertySpecEventArgs e)
        {
            base.SetPropertyBagValue(sender, e);
            switch (e.Property.Name)
            {
                case "Path":
                    this.path = (string)e.Value;
                    this.Invalidate();
                    break;

                case "Parameters":
                    this.parameters = (string)e.Value;
                    this.Invalidate();
                    break;
            };
        }
        #endregion

        #region ITask Members

        /// <summary>
        /// Forwards to the base class, so ITask callers see the same Section the copy constructor
        /// set.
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
        /// Forwards to the base class's StopOnError; this class keeps no copy of its own.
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
