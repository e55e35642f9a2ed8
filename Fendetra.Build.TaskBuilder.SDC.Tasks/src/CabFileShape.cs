/*
 * Provides the diagram shape for a cab file task, holding an action, three path strings, a file
 * name to extract and an overwrite flag. Settings enter through the ICabFile copy constructor or
 * through the property bag. There, AddProperties registers each one, and the Get and Set handlers
 * copy values between the bag and the private fields by property name, with each stored change
 * followed by Invalidate. GenerateDTO gives the shape to a new CabFile object. Section and
 * StopOnError stay in the base class behind the explicit ITask members.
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
    /// Defines a CabFile shape
    /// </summary>
    [Serializable]
    [TorlevelGraphShape(
     "Cab File Task",
     "{D5CB2AFC-33A5-4913-A2F0-E1C103A57EA6}",
     "SDC Tasks",
     "Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.CabFileShape",
     "Creates Cab files")]
    [System.ComponentModel.Description("Cab File Task")]
    public class CabFileShape : TaskShapeBase, ICabFile
    {
        #region fields and properties

        /// <summary>
        /// Backing fields shared by the public properties and the bag handlers. The action starts
        /// as the enum's zero value and the rest as null or false until set.
        /// </summary>
        private cabFileAction action;
        private string pathToCabFile;
        private string pathToFiles;
        private string path;
        private string fileToExtract;
        private bool overwrite;

        public cabFileAction Action
        {
            get { return action; }
            set { action = value; }
        }

        public string PathToCabFile
        {
            get { return pathToCabFile; }
            set { pathToCabFile = value; }
        }

        public string PathToFiles
        {
            get { return pathToFiles; }
            set { pathToFiles = value; }
        }

        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        public string FileToExtract
        {
            get { return fileToExtract; }
            set { fileToExtract = value; }
        }

        public bool Overwrite
        {
            get { return overwrite; }
            set { overwrite = value; }
        }
        #endregion

        #region constructors
        /// <summary>
        /// Sets only the inherited thumbnail name and caption. The copy constructor repeats both
        /// lines, so a change to one must be made to the other.
        /// </summary>
        public CabFileShape()
        {
            thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.CabFileTask.ico";
            this.Text = "CabFile Task";
        }

        /// <summary>
        /// Copies all six settings plus Section and StopOnError from the given ICabFile through the
        /// setters; a null argument throws NullReferenceException on the first read.
        /// </summary>
        public CabFileShape(ICabFile cabFile)
        {
            thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.CabFileTask.ico";
            this.Text = "CabFile Task";

            this.Action = cabFile.Action;
            this.PathToCabFile = cabFile.PathToCabFile;
            this.PathToFiles = cabFile.PathToFiles;
            this.Path = cabFile.Path;
            this.FileToExtract = cabFile.FileToExtract;
            this.Overwrite = cabFile.Overwrite;
            this.Section = cabFile.Section;
            this.StopOnError = cabFile.StopOnError;
        }
        #endregion


        #region methods
        /// <summary>
        /// Each call builds a new CabFile from this shape; nothing is cached.
        /// </summary>
        public override object GenerateDTO()
        {
            return new CabFile(this);
        }

        /// <summary>
        /// Base entries come first. Each of the six names must equal its case label in the
        /// handlers, or the value is never read or stored.
        /// </summary>
        public override void AddProperties()
        {
            base.AddProperties();
            bag.Properties.Add(
            new PropertySpec("Action", typeof(cabFileAction), "Task Attributes", ""));
            bag.Properties.Add(
            new PropertySpec("PathToCabFile", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(
            new PropertySpec("PathToFiles", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(
            new PropertySpec("Path", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(
            new PropertySpec("FileToExtract", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(
            new PropertySpec("Overwrite", typeof(bool), "Task Attributes", ""));
        }

        /// <summary>
        /// After the base handler runs, fills e.Value for the six names registered above; any other
        /// name is left to the base.
        /// </summary>
        protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e)
        {
            base.GetPropertyBagValue(sender, e);
            switch (e.Property.Name)
            {
                case "Action":
                    e.Value = this.action;
                    break;

                case "PathToCabFile":
                    e.Value = this.pathToCabFile;
                    break;

                case "PathToFiles":
                    e.Value = this.pathToFiles;
                    break;

                case "Path":
                    e.Value = this.path;
                    break;

                case "FileToExtract":
                    e.Value = this.fileToExtract;
                    break;

                case "Overwrite":
                    e.Value = this.overwrite;
                    break;
            };
        }

        /// <summary>
        /// Runs the base handler first, then stores the value and calls Invalidate. Action and
        /// Overwrite are unboxed, so a null or a value of another type throws. The string cases
        /// accept null and throw only on a non-string value.
        /// </summary>
        protected override void SetPropertyBagValue(object sender, PropertySpecEventArgs e)
        {
            base.SetPropertyBagValue(sender, e);
            switch (e.Property.Name)
            {
                case "Action":
                    this.action = (cabFileAction)e.Value;
                    this.Invalidate();
                    break;

                case "PathToCabFile":
                    this.pathToCabFile = (string)e.Value;
                    this.Invalidate();
                    break;

                case "PathToFiles":
                    this.pathToFiles = (string)e.Value;
                    this.Invalidate();
                    break;

                case "Path":
                    this.path = (string)e.Value;
                    this.Invalidate();
                    break;

                case "FileToExtract":
                    this.fileToExtract = (string)e.Value;
                    this.Invalidate();
                    break;

                case "Overwrite":
                    this.overwrite = (bool)e.Value;
                    this.Invalidate();
                    break;
            };
            #endregion
        }

        #region ICabFile Members

        /// <summary>
        /// Forwards to the base class's Section, the same storage the copy constructor writes.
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
        /// Forwards to the base class's StopOnError; no separate state is kept here.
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
