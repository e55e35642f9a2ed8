/*
 * Holds the settings of an access-control task as a serializable data object, written out as an
 * acl XML element in which every setting is an attribute. The copy constructor takes each value
 * from any IACL, so the settings can be saved apart from their source object. The defaults are
 * add, write access, applied to files, an empty path and user, an empty section and stop on error.
 */
namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO
{
    using System;
    using System.Xml.Serialization;
    using Fendetra.Build.TaskBuilder.SDC.Enums;
    using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;

    /// <summary>
    /// The element name and namespace decide how the object appears in the saved configuration XML.
    /// </summary>
    [Serializable, XmlRootAttribute(ElementName = "acl", Namespace = "urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class ACL : IACL, ITask
    {
        private aclAccessType accessType = aclAccessType.Write;
        private aclAction action = aclAction.add;
        private aclApplyTo applyTo = aclApplyTo.Files;
        private string path = string.Empty;
        private string userOrGroup = string.Empty;

        private string section = string.Empty;
        private bool stopOnError = true;

        public ACL()
        {
        }

        /// <summary>
        /// A null acl throws NullReferenceException at the first property read; every IACL property
        /// is copied, and string values are shared rather than duplicated.
        /// </summary>
        public ACL(IACL acl)
        {
            this.AccessType = acl.AccessType;
            this.Action = acl.Action;
            this.ApplyTo = acl.ApplyTo;
            this.Path = acl.Path;
            this.Section = acl.Section;
            this.StopOnError = acl.StopOnError;
            this.UserOrGroup = acl.UserOrGroup;
        }

        [XmlAttribute("accessType")]
        public aclAccessType AccessType
        {
            set { accessType = value; }
            get { return accessType; }
        }

        [XmlAttribute("action")]
        public aclAction Action
        {
            set { action = value; }
            get { return action; }
        }

        [XmlAttribute("applyTo")]
        public aclApplyTo ApplyTo
        {
            set { applyTo = value; }
            get { return applyTo; }
        }

        [XmlAttribute("path")]
        public string Path
        {
            set { path = value; }
            get { return path; }
        }

        [XmlAttribute("userOrGroup")]
        public string UserOrGroup
        {
            set { userOrGroup = value; }
            get { return userOrGroup; }
        }

        [XmlAttribute("section")]
        public string Section
        {
            get { return section; }
            set { section = value; }
        }

        [XmlAttribute("stopOnError")]
        public bool StopOnError
        {
            get { return stopOnError; }
            set { stopOnError = value; }
        }
    }
}
