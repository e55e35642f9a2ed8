/*
 * Holds the settings of a version number task on a graph shape: a flag for bumping only the
 * revision, two config locations and a version name. As in the other task shapes, AddProperties
 * registers a spec per setting, GetPropertyBagValue and SetPropertyBagValue map property names to
 * values, edits call Invalidate, and GenerateDTO hands the shape to a new VersionNumber DTO.
 * Unlike the others, the fields start as false and string.Empty rather than null. The bag handlers
 * also go through the public properties instead of the fields, which gives the same result while
 * the accessors stay trivial.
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
    [Serializable]
    [Description("Version Number Task")]
    [TorlevelGraphShape("Version Number Task", "{80BA6251-59A0-4070-B0C8-5AD41E2BC470}",
        "SDC Tasks", "Fendetra.Build.TaskBuilder.SDC.Tasks.Shapes.VersionNumberShape",
        "Instructs the build tool where the file containing the version numbers is located")]
    public class VersionNumberShape : TaskShapeBase, Interfaces.IVersionNumber
    {
        /// <summary>
        /// Starting values are set here so that a shape made with the default constructor reports
        /// empty strings, not null, until it is edited.
        /// </summary>
        bool onlyIncrementRevision = false;
        string versionNumberConfigFileLocation = string.Empty;
        string versionNumberConfigVSSLocation = string.Empty;
        string versionName = string.Empty;
        #region Properties
        public bool OnlyIncrementRevision
        {
            get { return onlyIncrementRevision; }
            set { onlyIncrementRevision = value; }
        }
        public string VersionNumberConfigFileLocation
        {
            get { return versionNumberConfigFileLocation; }
            set { versionNumberConfigFileLocation = value; }
        }
        public string VersionNumberConfigVSSLocation
        {
            get { return versionNumberConfigVSSLocation; }
            set { versionNumberConfigVSSLocation = value; }
        }
        public string VersionName
        {
            get { return versionName; }
            set { versionName = value; }
        }
        #endregion

        public VersionNumberShape()
        {
            thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.VersionNumberTask.ico";
            this.Text = "Version Number Task";
        }

        /// <summary>
        /// Copies the four settings of the source and its Section and StopOnError; a null source
        /// throws on the first read. The setters used here do not call Invalidate.
        /// </summary>
        public VersionNumberShape(Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces.IVersionNumber versionNumber)
        {
            thumbnailName = "Torlevel.GraphLib.SDC.Thumbnails.VersionNumberTask.ico";
            this.Text = "Version Number Task";
            OnlyIncrementRevision = versionNumber.OnlyIncrementRevision;
            this.Section = versionNumber.Section;
            this.StopOnError = versionNumber.StopOnError;
            VersionName = versionNumber.VersionName;
            VersionNumberConfigFileLocation = versionNumber.VersionNumberConfigFileLocation;
            VersionNumberConfigVSSLocation = versionNumber.VersionNumberConfigVSSLocation;
        }

        public override object GenerateDTO()
        {
            return new Fendetra.Build.TaskBuilder.SDC.Tasks.DTO.VersionNumber(this);
        }

        public override void AddProperties()
        {
            base.AddProperties();
            bag.Properties.Add(new PropertySpec("OnlyIncrementRevision", typeof(bool), "Task Attributes", ""));
            bag.Properties.Add(new PropertySpec("VersionNumberConfigFileLocation", typeof(string), "Task Attributes", ""));
            bag.Properties.Add(new PropertySpec("VersionNumberConfigVSSLocation", typeof(string), "Task Attributes", ""));
            // VersionName is the only spec in this file given a fifth argument, string.Empty; the
            // other three use the four-argument form.
            bag.Properties.Add(new PropertySpec("VersionName", typeof(string), "Task Attributes", "", string.Empty));
        }

        protected override void GetPropertyBagValue(object sender, PropertySpecEventArgs e)
        {
            // The base handler runs first; any name not listed below is left untouched by this
            // switch.
            base.GetPropertyBagValue(sender, e);
            switch (e.Property.Name)
            {
                case "OnlyIncrementRevision":
                    // Reads go through the properties rather than the fields, so any logic a
                    // getter gains also reaches the bag.
                    e.Value = OnlyIncrementRevision;
                    break;
                case "VersionNumberConfigFileLocation":
                    e.Value = VersionNumberConfigFileLocation;
                    break;
                case "VersionNumberConfigVSSLocation":
                    e.Value = VersionNumberConfigVSSLocation;
                    break;
                case "VersionName":
                    e.Value = VersionName;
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
                case "OnlyIncrementRevision":
                    // A null or non-bool value throws on unboxing.
                    OnlyIncrementRevision = (bool)e.Value;
                    Invalidate();
                    break;
                case "VersionNumberConfigFileLocation":
                    VersionNumberConfigFileLocation = (string)e.Value;
                    Invalidate();
                    break;
                case "VersionNumberConfigVSSLocation":
                    VersionNumberConfigVSSLocation = (string)e.Value;
                    Invalidate();
                    break;
                case "VersionName":
                    // Going through the setter means any check added to VersionName also applies
                    // to bag edits. A null is stored as null, while a non-string value throws
                    // InvalidCastException on this cast.
                    VersionName = (string)e.Value;
                    Invalidate();
                    break;
                default:
                    break;
            }
        }
    }
}
