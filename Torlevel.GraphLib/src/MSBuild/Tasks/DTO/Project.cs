/*
 * Plain serializable data objects describe an MSBuild-style project tree for the XmlSerializer. A
 * Project root holds arrays of property groups, item groups, using-task declarations, targets,
 * imports and extensions, and a target holds tasks whose outputs tie a task parameter to an item
 * or property name. Each class implements its matching interface and has two constructors: a
 * parameterless one for the serializer, and one that copies another implementation's values
 * through the interface. Those copies are shallow, so the arrays, including XmlAttribute arrays,
 * end up shared between source and copy. Every property is a plain field-backed get/set with no
 * validation, and all root element names use one namespace URI.
 */
using System.Xml.Serialization;

namespace Fendetra.Build.TaskBuilder.MSBuild.Tasks.DTO {
    
    /// <summary>
    /// Root of the tree; when serialized as the document root, XmlRoot names the element project in
    /// the shared namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("project", Namespace = "urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class Project : Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProject {

        /// <summary>
        /// Starts null, as do all fields here, because the parameterless constructor sets nothing;
        /// readers must allow for a null array as well as an empty one.
        /// </summary>
        private Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectPropertyGroup[] propertyGroup;

        private Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectItemGroup[] itemGroup;

        private Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectUsingTask[] usingTask;

        private Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectTarget[] target;

        private Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectImport[] import;

        private Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectProjectExtensions[] projectExtensions;

        /// <summary>
        /// Kept as an opaque string; nothing here parses or compares versions.
        /// </summary>
        private string mSBuildVersion;

        private string defaultTargets;

        /// <summary>
        /// The XmlSerializer needs a public parameterless constructor to create the object before
        /// it fills the properties from XML.
        /// </summary>
        public Project() {
        }

        /// <summary>
        /// Copies all eight members from another IProject through its interface properties. Arrays
        /// are assigned by reference, so setting an element of the source's Target array later also
        /// changes this copy. A null argument throws NullReferenceException on the first property
        /// read.
        /// </summary>
        public Project(Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProject project)
        {
            this.PropertyGroup = project.PropertyGroup;
            this.ItemGroup = project.ItemGroup;
            this.UsingTask = project.UsingTask;
            this.Target = project.Target;
            this.Import = project.Import;
            this.ProjectExtensions = project.ProjectExtensions;
            this.MSBuildVersion = project.MSBuildVersion;
            this.DefaultTargets = project.DefaultTargets;
        }

        /// <summary>
        /// XmlAttributeAttribute maps the property to an XML attribute with the camel-case name
        /// given, not to a child element; most properties below follow the same pattern.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("propertyGroup")]
        public Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectPropertyGroup[] PropertyGroup {
            get {
                return this.propertyGroup;
            }
            set {
                this.propertyGroup = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("itemGroup")]
        public Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectItemGroup[] ItemGroup {
            get {
                return this.itemGroup;
            }
            set {
                this.itemGroup = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("usingTask")]
        public Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectUsingTask[] UsingTask {
            get {
                return this.usingTask;
            }
            set {
                this.usingTask = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("target")]
        public Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectTarget[] Target {
            get {
                return this.target;
            }
            set {
                this.target = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("import")]
        public Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectImport[] Import {
            get {
                return this.import;
            }
            set {
                this.import = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("projectExtensions")]
        public Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectProjectExtensions[] ProjectExtensions {
            get {
                return this.projectExtensions;
            }
            set {
                this.projectExtensions = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("mSBuildVersion")]
        public string MSBuildVersion {
            get {
                return this.mSBuildVersion;
            }
            set {
                this.mSBuildVersion = value;
            }
        }
        
        /// <summary>
        /// Held as one string; splitting a list such as Build;Test into separate targets is left to
        /// whoever reads it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("defaultTargets")]
        public string DefaultTargets {
            get {
                return this.defaultTargets;
            }
            set {
                this.defaultTargets = value;
            }
        }
    }
    
    /// <summary>
    /// One import entry: the project to pull in, an optional condition, and any further attributes
    /// carried through unchanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("projectImport", Namespace = "urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class ProjectImport : Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectImport {

        private string project;

        private string condition;

        /// <summary>
        /// Through XmlAnyAttribute, deserialization puts every attribute not matched by another
        /// member here, and serialization writes them back, so unknown attributes survive a
        /// read-write round trip.
        /// </summary>
        private System.Xml.XmlAttribute[] anyAttr;

        private string section = string.Empty;

        private bool stopOnError = true;

        public ProjectImport() {
        }

        /// <summary>
        /// Copies only the three members the interface exposes; the AnyAttr array and its
        /// XmlAttribute nodes are shared with the source, not cloned.
        /// </summary>
        public ProjectImport(Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectImport projectImport)
        {
            this.Project = projectImport.Project;
            this.Condition = projectImport.Condition;
            this.AnyAttr = projectImport.AnyAttr;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("project")]
        public string Project {
            get {
                return this.project;
            }
            set {
                this.project = value;
            }
        }
        
        /// <summary>
        /// Stored verbatim; nothing in this class evaluates the condition.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("condition")]
        public string Condition {
            get {
                return this.condition;
            }
            set {
                this.condition = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttr;
            }
            set {
                this.anyAttr = value;
            }
        }
    }

    /// <summary>
    /// A group of items sharing one optional condition, plus pass-through attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("projectItemGroup", Namespace = "urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class ProjectItemGroup : Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectItemGroup {

        /// <summary>
        /// Array of interface-typed entries; the concrete class of each element is whatever the
        /// caller supplied.
        /// </summary>
        private Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectItemGroupItem[] item;

        private string condition;

        private System.Xml.XmlAttribute[] anyAttr;

        private string section = string.Empty;

        private bool stopOnError = true;

        public ProjectItemGroup() {
        }

        /// <summary>
        /// Shallow copy of Item, Condition and AnyAttr; the item array and its elements stay shared
        /// with the source group.
        /// </summary>
        public ProjectItemGroup(Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectItemGroup projectItemGroup)
        {
            this.Item = projectItemGroup.Item;
            this.Condition = projectItemGroup.Condition;
            this.AnyAttr = projectItemGroup.AnyAttr;
        }

        /// <summary>
        /// Mapped as an attribute named item, like the scalar members, even though it holds an
        /// array of objects.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("item")]
        public Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectItemGroupItem[] Item 
        {
            get {
                return this.item;
            }
            set {
                this.item = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("condition")]
        public string Condition 
        {
            get {
                return this.condition;
            }
            set {
                this.condition = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr 
        {
            get 
            {
                return this.anyAttr;
            }
            set 
            {
                this.anyAttr = value;
            }
        }
    }
    
    /// <summary>
    /// A single item entry with include and exclude patterns and a condition, each held as a raw
    /// string.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("projectItemGroupItem", Namespace = "urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class ProjectItemGroupItem : Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectItemGroupItem 
    {
        /// <summary>
        /// Pattern text is kept as given; wildcards or semicolon lists are not expanded here.
        /// </summary>
        private string include;
        private string exclude;
        private string condition;
        private System.Xml.XmlAttribute[] anyAttr;
        private string section = string.Empty;
        private bool stopOnError = true;

        public ProjectItemGroupItem() 
        {
        }

        /// <summary>
        /// Copies Include, Exclude, Condition and AnyAttr; the strings are immutable, while the
        /// AnyAttr array is shared.
        /// </summary>
        public ProjectItemGroupItem(Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectItemGroupItem projectItemGroupItem)
        {
            this.Include = projectItemGroupItem.Include;
            this.Exclude = projectItemGroupItem.Exclude;
            this.Condition = projectItemGroupItem.Condition;
            this.AnyAttr = projectItemGroupItem.AnyAttr;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("include")]
        public string Include 
         {
             get 
             {
                 return this.include;
            }
            set 
            {
                 this.include = value;
             }
         }
        
        /// <summary>
        /// Null when unset, which an XmlSerializer writes by leaving the attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("exclude")]
         public string Exclude 
        {
            get 
            {
                 return this.exclude;
             }
            set 
            {
                 this.exclude = value;
             }
         }
        
        [System.Xml.Serialization.XmlAttributeAttribute("condition")]
         public string Condition 
         {
             get {
                 return this.condition;
             }
            set 
            {
                 this.condition = value;
             }
         }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr 
        {
            get 
            {
                 return this.anyAttr;
             }
            set 
            {
                 this.anyAttr = value;
             }
         }
     }
    
    /// <summary>
    /// Extension block holding one arbitrary object, a string array and pass-through attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("projectProjectExtensions", Namespace = "urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class ProjectProjectExtensions : Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectProjectExtensions {

        /// <summary>
        /// Typed as object so it can hold any value; it is the only member in these classes mapped
        /// to a child element (named item) rather than an attribute.
        /// </summary>
        private object item;

        /// <summary>
        /// An attribute bound to a string array is written by the XmlSerializer as one
        /// space-separated list, so {"a","b"} becomes text="a b" and an entry that itself contains
        /// a space splits into two on reading back.
        /// </summary>
        private string[] text;

        private System.Xml.XmlAttribute[] anyAttr;

        public ProjectProjectExtensions() {
        }

        /// <summary>
        /// Copies Item, Text and AnyAttr by reference; the object in Item and both arrays are
        /// shared with the source.
        /// </summary>
        public ProjectProjectExtensions(Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectProjectExtensions projectProjectExtensions)
        {
            this.Item = projectProjectExtensions.Item;
            this.Text = projectProjectExtensions.Text;
            this.AnyAttr = projectProjectExtensions.AnyAttr;
        }

        [System.Xml.Serialization.XmlElementAttribute("item")]
        public object Item {
            get {
                return this.item;
            }
            set {
                this.item = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("text")]
        public string[] Text {
            get {
                return this.text;
            }
            set {
                this.text = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttr;
            }
            set {
                this.anyAttr = value;
            }
        }
    }
    
    /// <summary>
    /// A group of properties sharing one optional condition, plus pass-through attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("projectPropertyGroup", Namespace = "urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class ProjectPropertyGroup : Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectPropertyGroup {

        private Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectPropertyGroupProperty[] property;

        private string condition;

        private System.Xml.XmlAttribute[] anyAttr;

        public ProjectPropertyGroup() {
        }

        /// <summary>
        /// Shallow copy: the property array is shared, so adding to one group's array elements is
        /// seen by both.
        /// </summary>
        public ProjectPropertyGroup(Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectPropertyGroup projectPropertyGroup)
        {
            this.Property = projectPropertyGroup.Property;
            this.Condition = projectPropertyGroup.Condition;
            this.AnyAttr = projectPropertyGroup.AnyAttr;
        }

        /// <summary>
        /// Each element is an IProjectPropertyGroupProperty; the array may be null when nothing was
        /// assigned.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("property")]
        public Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectPropertyGroupProperty[] Property {
            get {
                return this.property;
            }
            set {
                this.property = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("condition")]
        public string Condition {
            get {
                return this.condition;
            }
            set {
                this.condition = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttr;
            }
            set {
                this.anyAttr = value;
            }
        }
    }

    /// <summary>
    /// A single property entry that carries only a condition and pass-through attributes; any name
    /// or value would have to arrive through AnyAttr.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("projectPropertyGroupProperty", Namespace = "urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class ProjectPropertyGroupProperty : Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectPropertyGroupProperty {
        private string condition;
        private System.Xml.XmlAttribute[] anyAttr;
        private string section = string.Empty;
        private bool stopOnError = true;

        public ProjectPropertyGroupProperty() {
        }

        /// <summary>
        /// Copies the two members the interface exposes, Condition and AnyAttr, sharing the
        /// attribute array.
        /// </summary>
        public ProjectPropertyGroupProperty(Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectPropertyGroupProperty projectPropertyGroupProperty) {
            this.Condition = projectPropertyGroupProperty.Condition;
            this.AnyAttr = projectPropertyGroupProperty.AnyAttr;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("condition")]
        public string Condition {
            get {
                return this.condition;
            }
            set {
                this.condition = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttr;
            }
            set {
                this.anyAttr = value;
            }
        }
    }
    
    /// <summary>
    /// A build target: its tasks, a name, dependency and incremental-build strings, a condition and
    /// extra attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("projectTarget", Namespace = "urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class ProjectTarget : Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectTarget {

        /// <summary>
        /// Named items but holds tasks; the XML attribute is also items, so renaming it would
        /// change the serialized form.
        /// </summary>
        private Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectTargetTask[] items;

        private string name;

        private string dependsOnTargets;

        private string inputs;

        private string outputs;

        private string condition;

        private System.Xml.XmlAttribute[] anyAttr;

        private string section = string.Empty;

        private bool stopOnError = true;

        public ProjectTarget() {
        }

        /// <summary>
        /// Copies all seven exposed members; the task array is shared, so the two targets refer to
        /// the same task objects.
        /// </summary>
        public ProjectTarget(Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectTarget projectTarget)
        {
            this.Items = projectTarget.Items;
            this.Name = projectTarget.Name;
            // Held as one raw string; splitting into target names and resolving order happen
            // elsewhere, if at all.
            this.DependsOnTargets = projectTarget.DependsOnTargets;
            // Inputs and Outputs are copied as plain strings with no comparison between them.
            this.Inputs = projectTarget.Inputs;
            this.Outputs = projectTarget.Outputs;
            this.Condition = projectTarget.Condition;
            this.AnyAttr = projectTarget.AnyAttr;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("items")]
        public Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectTargetTask[] Items {
            get {
                return this.items;
            }
            set {
                this.items = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("name")]
        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("dependsOnTargets")]
        public string DependsOnTargets {
            get {
                return this.dependsOnTargets;
            }
            set {
                this.dependsOnTargets = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("inputs")]
        public string Inputs {
            get {
                return this.inputs;
            }
            set {
                this.inputs = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("outputs")]
        public string Outputs {
            get {
                return this.outputs;
            }
            set {
                this.outputs = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("condition")]
        public string Condition {
            get {
                return this.condition;
            }
            set {
                this.condition = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttr;
            }
            set {
                this.anyAttr = value;
            }
        }
    }
    
    /// <summary>
    /// A task invocation inside a target: its outputs, a condition, the continue-on-error flag pair
    /// and extra attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("projectTargetTask", Namespace = "urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class ProjectTargetTask : Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectTargetTask {

        private Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectTargetTaskOutput[] output;

        private string condition;

        /// <summary>
        /// Defaults to false; on its own it cannot tell an explicit false from a value never set,
        /// which is what the Specified flag beside it records.
        /// </summary>
        private bool continueOnError;

        /// <summary>
        /// Companion flag kept alongside ContinueOnError; both are plain booleans and nothing here
        /// sets one when the other changes.
        /// </summary>
        private bool continueOnErrorSpecified;

        private System.Xml.XmlAttribute[] anyAttr;

        private string section = string.Empty;

        private bool stopOnError = true;

        public ProjectTargetTask() {
        }

        /// <summary>
        /// Copies the output array by reference and both continue-on-error flags, so the pair keeps
        /// the same meaning in the copy.
        /// </summary>
        public ProjectTargetTask(Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectTargetTask projectTargetTask)
        {
            this.Output = projectTargetTask.Output;
            this.Condition = projectTargetTask.Condition;
            this.ContinueOnError = projectTargetTask.ContinueOnError;
            this.ContinueOnErrorSpecified = projectTargetTask.ContinueOnErrorSpecified;
            this.AnyAttr = projectTargetTask.AnyAttr;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("output")]
        public Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectTargetTaskOutput[] Output {
            get {
                return this.output;
            }
            set {
                this.output = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("condition")]
        public string Condition {
            get {
                return this.condition;
            }
            set {
                this.condition = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("continueOnError")]
        public bool ContinueOnError {
            get {
                return this.continueOnError;
            }
            set {
                this.continueOnError = value;
            }
        }
        
        /// <summary>
        /// Serialized as its own attribute named continueOnErrorSpecified, like any other bool
        /// property here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("continueOnErrorSpecified")]
        public bool ContinueOnErrorSpecified {
            get {
                return this.continueOnErrorSpecified;
            }
            set {
                this.continueOnErrorSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttr;
            }
            set {
                this.anyAttr = value;
            }
        }
    }
    
    /// <summary>
    /// Maps one task output parameter to an item name or a property name under an optional
    /// condition.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("projectTargetTaskOutput", Namespace = "urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class ProjectTargetTaskOutput : Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectTargetTaskOutput {

        /// <summary>
        /// Name of the task parameter whose value is taken; stored as given.
        /// </summary>
        private string taskParameter;

        /// <summary>
        /// itemName and propertyName are independent strings; nothing here requires exactly one of
        /// them to be set.
        /// </summary>
        private string itemName;

        private string propertyName;

        private string condition;

        private System.Xml.XmlAttribute[] anyAttr;

        private string section = string.Empty;

        private bool stopOnError = true;

        public ProjectTargetTaskOutput() {
        }

        /// <summary>
        /// Copies the four strings and shares the AnyAttr array with the source output.
        /// </summary>
        public ProjectTargetTaskOutput(Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectTargetTaskOutput projectTargetTaskOutput)
        {
            this.TaskParameter = projectTargetTaskOutput.TaskParameter;
            this.ItemName = projectTargetTaskOutput.ItemName;
            this.PropertyName = projectTargetTaskOutput.PropertyName;
            this.Condition = projectTargetTaskOutput.Condition;
            this.AnyAttr = projectTargetTaskOutput.AnyAttr;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("taskParameter")]
        public string TaskParameter {
            get {
                return this.taskParameter;
            }
            set {
                this.taskParameter = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("itemName")]
        public string ItemName {
            get {
                return this.itemName;
            }
            set {
                this.itemName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("propertyName")]
        public string PropertyName {
            get {
                return this.propertyName;
            }
            set {
                this.propertyName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("condition")]
        public string Condition {
            get {
                return this.condition;
            }
            set {
                this.condition = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttr;
            }
            set {
                this.anyAttr = value;
            }
        }
    }

    /// <summary>
    /// Declares where a task comes from: an assembly name or file, the task name, a condition and
    /// extra attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("projectUsingTask", Namespace = "urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class ProjectUsingTask : Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectUsingTask {

        /// <summary>
        /// assemblyName and assemblyFile are both plain strings; this class neither requires one of
        /// them nor rejects both.
        /// </summary>
        private string assemblyName;

        private string assemblyFile;

        private string taskName;

        private string condition;

        private System.Xml.XmlAttribute[] anyAttr;

        public ProjectUsingTask() {
        }

        /// <summary>
        /// Copies all five exposed members; only AnyAttr is a mutable object, and it is shared with
        /// the source.
        /// </summary>
        public ProjectUsingTask(Fendetra.Build.TaskBuilder.MSBuild.Interfaces.IProjectUsingTask projectUsingTask)
        {
            this.AssemblyName = projectUsingTask.AssemblyName;
            this.AssemblyFile = projectUsingTask.AssemblyFile;
            this.TaskName = projectUsingTask.TaskName;
            this.Condition = projectUsingTask.Condition;
            this.AnyAttr = projectUsingTask.AnyAttr;
        }

        /// <summary>
        /// Written as the assemblyName attribute; null leaves the attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("assemblyName")]
        public string AssemblyName {
            get {
                return this.assemblyName;
            }
            set {
                this.assemblyName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("assemblyFile")]
        public string AssemblyFile {
            get {
                return this.assemblyFile;
            }
            set {
                this.assemblyFile = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("taskName")]
        public string TaskName {
            get {
                return this.taskName;
            }
            set {
                this.taskName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("condition")]
        public string Condition {
            get {
                return this.condition;
            }
            set {
                this.condition = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttr;
            }
            set {
                this.anyAttr = value;
            }
        }
    }
}
