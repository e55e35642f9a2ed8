#pragma warning disable 1591

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.DTO {
    using System.Xml.Serialization;
    using Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces;
    using Fendetra.Build.TaskBuilder.SDC.Enums;

    /// <summary>
    /// Describes one directory-account step. Unlike the other step types, only Section has an
    /// initializer. When the attribute is missing, Section reads as string.Empty and StopOnError
    /// reads as false. In the other types StopOnError defaults to true.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("activeDirectory", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class ActiveDirectory : IActiveDirectory, Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces.ITask {
        
        /// <summary>
        /// With no initializer, an activeDirectory element that lacks the action attribute leaves
        /// this at default(activeDirectoryAction), the enum's zero value, rather than failing.
        /// </summary>
        private activeDirectoryAction actionField;
        
        /// <summary>
        /// These string fields start as null, so any of these attributes missing from the XML stays
        /// null after reading. XmlSerializer leaves out a null string attribute when writing, so
        /// the absence survives a round trip.
        /// </summary>
        private string groupDomainField;
        
        private string groupNameField;
        
        /// <summary>
        /// Read and written as an ordinary attribute string; this class applies no transformation
        /// to it.
        /// </summary>
        private string passwordField;
        
        /// <summary>
        /// As with the action, a missing privilege attribute leaves the enum's zero value in place.
        /// </summary>
        private activeDirectoryPrivilege privilegeField;
        
        private string userDomainField;
        
        private string userNameField;
        
        private string sectionField = string.Empty;
        
        /// <summary>
        /// Starts false and becomes true only through the setter, which both XmlSerializer and the
        /// copy constructor use.
        /// </summary>
        private bool stopOnErrorField;

        /// <summary>
        /// XmlSerializer matches the attribute text against the enum's member names or their
        /// XmlEnum names. Text that matches none of them makes Deserialize throw an
        /// InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("action")]
        public activeDirectoryAction Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("groupDomain")]
        public string GroupDomain {
            get {
                return this.groupDomainField;
            }
            set {
                this.groupDomainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("groupName")]
        public string GroupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("password")]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("privilege")]
        public activeDirectoryPrivilege Privilege {
            get {
                return this.privilegeField;
            }
            set {
                this.privilegeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("userDomain")]
        public string UserDomain {
            get {
                return this.userDomainField;
            }
            set {
                this.userDomainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("userName")]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <summary>
        /// Because the field is empty rather than null, serializing a fresh instance writes section
        /// with an empty value instead of leaving the attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("section")]
        public string Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
            }
        }
        
        /// <summary>
        /// Accepts the xs:boolean forms true, false, 1 and 0. As a value type it is written on
        /// every serialization, so a default instance produces stopOnError="false".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("stopOnError")]
        public bool StopOnError {
            get {
                return this.stopOnErrorField;
            }
            set {
                this.stopOnErrorField = value;
            }
        }

		/// <summary>
		/// XmlSerializer needs this public parameterless constructor. It creates the object first,
		/// so the field initializers apply, and then calls setters only for the attributes that are
		/// present.
		/// </summary>
		public ActiveDirectory(){
		}

		/// <summary>
		/// Copies all nine properties from any IActiveDirectory implementation so the result can go
		/// through XmlSerializer. A null argument throws NullReferenceException at the first
		/// property read.
		/// </summary>
		public ActiveDirectory(IActiveDirectory activeDirectory){
			this.Action = activeDirectory.Action;
			this.GroupDomain = activeDirectory.GroupDomain;
			this.GroupName = activeDirectory.GroupName;
			this.Password = activeDirectory.Password;
			this.Privilege = activeDirectory.Privilege;
			// Every property is assigned, so the field's string.Empty initializer does not
			// survive: a source whose Section is null yields null here.
			this.Section = activeDirectory.Section;
			this.StopOnError = activeDirectory.StopOnError;
			this.UserDomain = activeDirectory.UserDomain;
			this.UserName = activeDirectory.UserName;
		}
	}

    /// <summary>
    /// Describes one app-pool step. Section, Identity, Name and Password start as empty strings and
    /// StopOnError starts as true, so a missing attribute leaves those values. Action and
    /// IdentityType have no initializer and fall back to their enum's zero value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("appPool", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class AppPool : IAppPool, ITask {
        private string sectionField = string.Empty;
        private appPoolAction actionField;
        private appPoolIdentityType identityTypeField;
		/// <summary>
		/// Empty rather than null, so XML without identity reads as an empty string. Writing a
		/// fresh instance emits identity with an empty value instead of omitting it. Name and
		/// Password below behave the same way.
		/// </summary>
		private string identityField = string.Empty;
		private string nameField = string.Empty;
		/// <summary>
		/// True by default, so a step stops on error unless the XML says stopOnError="false" or a
		/// caller sets it.
		/// </summary>
		private bool stopOnErrorField = true;
		private string passwordField = string.Empty;

		/// <summary>
		/// Required by XmlSerializer; it keeps the field initializers as the values for any
		/// attribute the XML leaves out.
		/// </summary>
		public AppPool() {
		}

		/// <summary>
		/// Copies all seven properties. The setters only store values, so the order of these
		/// assignments makes no difference.
		/// </summary>
		public AppPool(IAppPool appPool){
			this.Action = appPool.Action;
			this.Identity = appPool.Identity;
			this.IdentityType = appPool.IdentityType;
			this.Name = appPool.Name;
			this.Password = appPool.Password;
			this.Section = appPool.Section;
			this.StopOnError = appPool.StopOnError;
		}
		/// <summary>
		/// The value text must match one of appPoolAction's member names, or Deserialize throws.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("action")]
        public appPoolAction Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }

        /// <summary>
        /// Parsed by member name like Action; when absent it keeps the zero value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("identityType")]
        public appPoolIdentityType IdentityType {
            get {
                return this.identityTypeField;
            }
            set {
                this.identityTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("identity")]
        public string Identity {
            get {
                return this.identityField;
            }
            set {
                this.identityField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("name")]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("password")]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("section")]
        public string Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("stopOnError")]
        public bool StopOnError {
            get {
                return this.stopOnErrorField;
            }
            set {
                this.stopOnErrorField = value;
            }
        }
	}

    /// <summary>
    /// Describes a step that has a path and a parameters string. Path and Parameters start as null,
    /// so missing attributes stay null and are left out when written. Section and StopOnError
    /// follow the empty-string and true defaults.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("bizTalk", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class BizTalk : IBizTalk, ITask {
        
        private string pathField;
        
        private string parametersField;
        
        private string sectionField = string.Empty;
        
        private bool stopOnErrorField = true;

        public BizTalk(){
        }

        /// <summary>
        /// Copies all four properties; a null source throws NullReferenceException on the first
        /// read.
        /// </summary>
        public BizTalk(IBizTalk bizTalk){
            this.Path = bizTalk.Path;
            this.Parameters = bizTalk.Parameters;
            this.Section = bizTalk.Section;
            this.StopOnError = bizTalk.StopOnError;
        }

		/// <summary>
		/// Null unless it is set, so it is omitted from serialized output until it has a value.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("path")]
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }

        /// <summary>
        /// Kept as one unparsed string; this class neither splits nor validates it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("parameters")]
        public string Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("section")]
        public string Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("stopOnError")]
        public bool StopOnError {
            get {
                return this.stopOnErrorField;
            }
            set {
                this.stopOnErrorField = value;
            }
        }
    }

    /// <summary>
    /// Describes a step with sixteen attribute settings, most of them optional strings that stay
    /// null when absent. Action is an enum, and Install and Uninstall are plain bools that default
    /// to false. AssemblyPublicKeyToken is the only binary value among these types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("bizTalk2004", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class BizTalk2004 : IBizTalk2004, ITask {
        
        private bizTalk2004Action actionField;
        
        private string mgmtDbServerField;
        
        private string mgmtDbNameField;
        
        private string assemblyPathField;
        
        private string assemblyNameField;
        
        private string assemblyVersionField;
        
        private string assemblyCultureField;

        /// <summary>
        /// XmlSerializer handles a byte array mapped as an attribute as xs:base64Binary. The
        /// attribute text is base64-decoded into bytes on read and encoded on write. Text that is
        /// not valid base64 makes Deserialize throw, and a null array is omitted when writing.
        /// </summary>
        private byte[] assemblyPublicKeyTokenField;
        
        /// <summary>
        /// Install and Uninstall both default to false and are read independently; this class puts
        /// no rule on their combination.
        /// </summary>
        private bool installField;
        
        private bool uninstallField;
        
        private string bindingField;
        
        private string logField;
        
        private string configurationField;
        
        private string configSchemaField;
        
        private string sectionField = string.Empty;
        
        private bool stopOnErrorField = true;

        public BizTalk2004(){
        }

        /// <summary>
        /// Copies all sixteen properties, strings and flags alike, from any IBizTalk2004
        /// implementation.
        /// </summary>
        public BizTalk2004(IBizTalk2004 bizTalk2004){
            this.Action = bizTalk2004.Action;
            this.MgmtDbServer = bizTalk2004.MgmtDbServer;
            this.MgmtDbName = bizTalk2004.MgmtDbName;
            this.AssemblyPath = bizTalk2004.AssemblyPath;
            this.AssemblyName = bizTalk2004.AssemblyName;
            this.AssemblyVersion = bizTalk2004.AssemblyVersion;
            this.AssemblyCulture = bizTalk2004.AssemblyCulture;
            // Stores whatever array the source's getter returns, with no clone here. The two
            // objects can therefore end up sharing one array, and a change to its bytes shows in
            // both.
            this.AssemblyPublicKeyToken = bizTalk2004.AssemblyPublicKeyToken;
            this.Install = bizTalk2004.Install;
            this.Uninstall = bizTalk2004.Uninstall;
            this.Binding = bizTalk2004.Binding;
            this.Log = bizTalk2004.Log;
            this.Configuration = bizTalk2004.Configuration;
            this.ConfigSchema = bizTalk2004.ConfigSchema;
            this.Section = bizTalk2004.Section;
            this.StopOnError = bizTalk2004.StopOnError;
        }

        /// <summary>
        /// Parsed by bizTalk2004Action member names; an absent attribute leaves the zero value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("action")]
        public bizTalk2004Action Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("mgmtDbServer")]
        public string MgmtDbServer {
            get {
                return this.mgmtDbServerField;
            }
            set {
                this.mgmtDbServerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("mgmtDbName")]
        public string MgmtDbName {
            get {
                return this.mgmtDbNameField;
            }
            set {
                this.mgmtDbNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("assemblyPath")]
        public string AssemblyPath {
            get {
                return this.assemblyPathField;
            }
            set {
                this.assemblyPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("assemblyName")]
        public string AssemblyName {
            get {
                return this.assemblyNameField;
            }
            set {
                this.assemblyNameField = value;
            }
        }
        
        /// <summary>
        /// Version and culture are free text; nothing in this class parses them.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("assemblyVersion")]
        public string AssemblyVersion {
            get {
                return this.assemblyVersionField;
            }
            set {
                this.assemblyVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("assemblyCulture")]
        public string AssemblyCulture {
            get {
                return this.assemblyCultureField;
            }
            set {
                this.assemblyCultureField = value;
            }
        }
        
        /// <summary>
        /// The getter returns the stored array itself, so a caller that changes its elements
        /// changes this object's token.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("assemblyPublicKeyToken")]
        public byte[] AssemblyPublicKeyToken {
            get {
                return this.assemblyPublicKeyTokenField;
            }
            set {
                this.assemblyPublicKeyTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("install")]
        public bool Install {
            get {
                return this.installField;
            }
            set {
                this.installField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("uninstall")]
        public bool Uninstall {
            get {
                return this.uninstallField;
            }
            set {
                this.uninstallField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("binding")]
        public string Binding {
            get {
                return this.bindingField;
            }
            set {
                this.bindingField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("log")]
        public string Log {
            get {
                return this.logField;
            }
            set {
                this.logField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("configuration")]
        public string Configuration {
            get {
                return this.configurationField;
            }
            set {
                this.configurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("configSchema")]
        public string ConfigSchema {
            get {
                return this.configSchemaField;
            }
            set {
                this.configSchemaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("section")]
        public string Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("stopOnError")]
        public bool StopOnError {
            get {
                return this.stopOnErrorField;
            }
            set {
                this.stopOnErrorField = value;
            }
        }
    }

    /// <summary>
    /// Root of a build document. It implements no step interface and holds its steps in one public
    /// field rather than a property, which XmlSerializer treats the same way. Child elements in
    /// Items take this root's namespace. A step class's own XmlRoot applies only when that class is
    /// serialized on its own as a document root.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("build", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class build {
        
        [System.Xml.Serialization.XmlElementAttribute("cabFile", typeof(CabFile))]
        [System.Xml.Serialization.XmlElementAttribute("solution", typeof(Solution))]
        [System.Xml.Serialization.XmlElementAttribute("sourceControl", typeof(SourceControl))]
        [System.Xml.Serialization.XmlElementAttribute("service", typeof(Service))]
        [System.Xml.Serialization.XmlElementAttribute("run", typeof(Run))]
        [System.Xml.Serialization.XmlElementAttribute("performanceCounters", typeof(PerformanceCounters))]
        [System.Xml.Serialization.XmlElementAttribute("zipFile", typeof(ZipFile))]
        [System.Xml.Serialization.XmlElementAttribute("bizTalk2004", typeof(BizTalk2004))]
        [System.Xml.Serialization.XmlElementAttribute("componentServices", typeof(ComponentServices))]
        [System.Xml.Serialization.XmlElementAttribute("eMailStatus", typeof(EmailStatus))]
        [System.Xml.Serialization.XmlElementAttribute("eventSource", typeof(EventSource))]
        [System.Xml.Serialization.XmlElementAttribute("file", typeof(File))]
        [System.Xml.Serialization.XmlElementAttribute("folder", typeof(Folder))]
        [System.Xml.Serialization.XmlElementAttribute("fxCop", typeof(FxCop))]
        [System.Xml.Serialization.XmlElementAttribute("installShield", typeof(InstallShield))]
        [System.Xml.Serialization.XmlElementAttribute("logOutput", typeof(LogOutput))]
        [System.Xml.Serialization.XmlElementAttribute("message", typeof(Message))]
        [System.Xml.Serialization.XmlElementAttribute("msmq", typeof(Msmq))]
        [System.Xml.Serialization.XmlElementAttribute("nDoc", typeof(NDoc))]
        [System.Xml.Serialization.XmlElementAttribute("bizTalk", typeof(BizTalk))]
        [System.Xml.Serialization.XmlElementAttribute("appPool", typeof(AppPool))]
        [System.Xml.Serialization.XmlElementAttribute("activeDirectory", typeof(ActiveDirectory))]
        [System.Xml.Serialization.XmlElementAttribute("acl", typeof(ACL))]
        [System.Xml.Serialization.XmlElementAttribute("sqlServer", typeof(SqlServer))]
        [System.Xml.Serialization.XmlElementAttribute("strongName", typeof(StrongName))]
        [System.Xml.Serialization.XmlElementAttribute("touch", typeof(Touch))]
        [System.Xml.Serialization.XmlElementAttribute("versionNumber", typeof(VersionNumber))]
        [System.Xml.Serialization.XmlElementAttribute("virtualDirectory", typeof(VirtualDirectory))]
        [System.Xml.Serialization.XmlElementAttribute("webServiceExtension", typeof(WebServiceExtension))]
        [System.Xml.Serialization.XmlElementAttribute("webSite", typeof(WebSite))]
        public object[] Items;
    }

    /// <summary>
    /// Describes one cab-file step. The four path-like strings start as null and Overwrite starts
    /// as false. Section and StopOnError use the empty-string and true defaults.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("cabFile", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class CabFile : ICabFile,ITask{
        /// <summary>
        /// A missing action attribute leaves cabFileAction's zero value.
        /// </summary>
        private cabFileAction actionField;
        private string pathToCabFileField;
        private string pathToFilesField;
        private string pathField;
        private string fileToExtractField;
        /// <summary>
        /// False unless the XML or a caller sets it.
        /// </summary>
        private bool overwriteField;
        private string sectionField = string.Empty;
        private bool stopOnErrorField = true;

        public CabFile(){
        }

        /// <summary>
        /// Copies all eight properties from any ICabFile. The source's values replace every
        /// initializer, so a null Section from the source stays null here.
        /// </summary>
        public CabFile(ICabFile cabFile){
            this.Action = cabFile.Action;
            this.PathToCabFile = cabFile.PathToCabFile;
            this.PathToFiles = cabFile.PathToFiles;
            this.Path = cabFile.Path;
            this.FileToExtract = cabFile.FileToExtract;
            this.Overwrite = cabFile.Overwrite;
            this.Section = cabFile.Section;
            this.StopOnError = cabFile.StopOnError;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("action")]
        public cabFileAction Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }

        /// <summary>
        /// PathToCabFile, PathToFiles, Path and FileToExtract are separate attributes; this class
        /// keeps them independent and checks none of them.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("pathToCabFile")]
        public string PathToCabFile {
            get {
                return this.pathToCabFileField;
            }
            set {
                this.pathToCabFileField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("pathToFiles")]
        public string PathToFiles {
            get {
                return this.pathToFilesField;
            }
            set {
                this.pathToFilesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("path")]
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }

        /// <summary>
        /// Held as one string; this class does not split it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("fileToExtract")]
        public string FileToExtract {
            get {
                return this.fileToExtractField;
            }
            set {
                this.fileToExtractField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("overwrite")]
        public bool Overwrite {
            get {
                return this.overwriteField;
            }
            set {
                this.overwriteField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("section")]
        public string Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("stopOnError")]
        public bool StopOnError {
            get {
                return this.stopOnErrorField;
            }
            set {
                this.stopOnErrorField = value;
            }
        }
    }

    /// <summary>
    /// Describes one component-services step with sixteen settings. They are a decimal, two enums,
    /// three bools including StopOnError, and ten strings, of which all but Section start as null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("componentServices", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class ComponentServices : IComponentServices, ITask {
        
        /// <summary>
        /// XmlSerializer reads and writes decimal with culture-invariant xs:decimal rules, so a
        /// value is written as 1.1 and never as 1,1. A missing attribute leaves 0.
        /// </summary>
        private decimal runtimeField;
        
        private componentServicesAction actionField;
        
        private componentServicesActivation activationField;
        
        private bool enforceAccessChecksField;
        
        /// <summary>
        /// Kept as a string, so any text is accepted; no duration or number parsing happens in this
        /// class.
        /// </summary>
        private string shutdownAfterField;
        
        /// <summary>
        /// Defaults to false when absent and is stored independently of ShutdownAfter.
        /// </summary>
        private bool runForeverField;
        
        private string applicationNameField;
        
        private string componentNameField;
        
        private string constructorStringField;
        
        private string identityField;
        
        private string passwordField;
        
        private string pathField;
        
        private string roleNameField;
        
        private string userNameField;
        
        private string sectionField = string.Empty;
        
        private bool stopOnErrorField = true;

        public ComponentServices(){
        }

        /// <summary>
        /// Copies all sixteen properties. A null argument throws NullReferenceException at the
        /// first read, which is Runtime.
        /// </summary>
        public ComponentServices(IComponentServices componentServices){
            this.Runtime = componentServices.Runtime;
            this.Action = componentServices.Action;
            this.Activation = componentServices.Activation;
            this.EnforceAccessChecks = componentServices.EnforceAccessChecks;
            this.ShutdownAfter = componentServices.ShutdownAfter;
            this.RunForever = componentServices.RunForever;
            this.ApplicationName = componentServices.ApplicationName;
            this.ComponentName = componentServices.ComponentName;
            this.ConstructorString = componentServices.ConstructorString;
            this.Identity = componentServices.Identity;
            this.Password = componentServices.Password;
            this.Path = componentServices.Path;
            this.RoleName = componentServices.RoleName;
            this.UserName = componentServices.UserName;
            this.Section = componentServices.Section;
            this.StopOnError = componentServices.StopOnError;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("runtime")]
        public decimal Runtime {
            get {
                return this.runtimeField;
            }
            set {
                this.runtimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("action")]
        public componentServicesAction Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        /// <summary>
        /// The second enum follows the same rules as Action: it matches by member name and keeps
        /// the zero value when absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("activation")]
        public componentServicesActivation Activation {
            get {
                return this.activationField;
            }
            set {
                this.activationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("enforceAccessChecks")]
        public bool EnforceAccessChecks {
            get {
                return this.enforceAccessChecksField;
            }
            set {
                this.enforceAccessChecksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("shutdownAfter")]
        public string ShutdownAfter {
            get {
                return this.shutdownAfterField;
            }
            set {
                this.shutdownAfterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("runForever")]
        public bool RunForever {
            get {
                return this.runForeverField;
            }
            set {
                this.runForeverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("applicationName")]
        public string ApplicationName {
            get {
                return this.applicationNameField;
            }
            set {
                this.applicationNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("componentName")]
        public string ComponentName {
            get {
                return this.componentNameField;
            }
            set {
                this.componentNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("constructorString")]
        public string ConstructorString {
            get {
                return this.constructorStringField;
            }
            set {
                this.constructorStringField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("identity")]
        public string Identity {
            get {
                return this.identityField;
            }
            set {
                this.identityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("password")]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("path")]
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("roleName")]
        public string RoleName {
            get {
                return this.roleNameField;
            }
            set {
                this.roleNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("userName")]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("section")]
        public string Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("stopOnError")]
        public bool StopOnError {
            get {
                return this.stopOnErrorField;
            }
            set {
                this.stopOnErrorField = value;
            }
        }
    }

    /// <summary>
    /// Describes one e-mail step. The five strings other than Section start as null, Complete
    /// starts as false and StopOnError as true. The XmlRoot name applies only when an instance is
    /// the document root; inside build, the element name comes from build's own list.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("emailStatus", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class EmailStatus : IEmailStatus, ITask {
        
        private string subjectField;
        
        private string smtpServerField;
        
        private string mailFromField;
        
        private string mailToField;
        
        private bool completeField;

        private string prefixField;

        private string sectionField = string.Empty;

        private bool stopOnErrorField = true;

        public EmailStatus(){
        }

        /// <summary>
        /// Copies all eight properties from any IEmailStatus.
        /// </summary>
        public EmailStatus(IEmailStatus emailStatus){
            this.Subject = emailStatus.Subject;
            this.SmtpServer = emailStatus.SmtpServer;
            this.MailFrom = emailStatus.MailFrom;
            this.MailTo = emailStatus.MailTo;
            this.Complete = emailStatus.Complete;
            this.Prefix = emailStatus.Prefix;
            this.Section = emailStatus.Section;
            this.StopOnError = emailStatus.StopOnError;
        }


        [System.Xml.Serialization.XmlAttributeAttribute("subject")]
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("smtpServer")]
        public string SmtpServer {
            get {
                return this.smtpServerField;
            }
            set {
                this.smtpServerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("mailFrom")]
        public string MailFrom {
            get {
                return this.mailFromField;
            }
            set {
                this.mailFromField = value;
            }
        }
        
        /// <summary>
        /// A single attribute string; this class does not split it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("mailTo")]
        public string MailTo {
            get {
                return this.mailToField;
            }
            set {
                this.mailToField = value;
            }
        }
        
        /// <summary>
        /// An xs:boolean attribute that reads as false when absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("complete")]
        public bool Complete {
            get {
                return this.completeField;
            }
            set {
                this.completeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("prefix")]
        public string Prefix {
            get {
                return this.prefixField;
            }
            set {
                this.prefixField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("section")]
        public string Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("stopOnError")]
        public bool StopOnError {
            get {
                return this.stopOnErrorField;
            }
            set {
                this.stopOnErrorField = value;
            }
        }
    }

    /// <summary>
    /// Describes one event-source step with an action, a source name and a log name. The two names
    /// stay null when their attributes are missing.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("eventSource", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class EventSource : IEventSource, ITask {
        
        private eventSourceAction actionField;
        
        private string sourceField;
        
        private string logNameField;

        private string sectionField = string.Empty;

        private bool stopOnErrorField = true;

        public EventSource(){
        }

        /// <summary>
        /// Copies all five properties from any IEventSource.
        /// </summary>
        public EventSource(IEventSource eventSource){
            this.Action = eventSource.Action;
            this.Source = eventSource.Source;
            this.LogName = eventSource.LogName;
            this.Section = eventSource.Section;
            this.StopOnError = eventSource.StopOnError;
    }

        /// <summary>
        /// Unknown action text makes Deserialize throw, as with every enum attribute in this file.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("action")]
        public eventSourceAction Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("source")]
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("logName")]
        public string LogName {
            get {
                return this.logNameField;
            }
            set {
                this.logNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("section")]
        public string Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("stopOnError")]
        public bool StopOnError {
            get {
                return this.stopOnErrorField;
            }
            set {
                this.stopOnErrorField = value;
            }
        }
    }

    /// <summary>
    /// Describes one file step. Unlike the other step types, every string field starts as
    /// string.Empty, so no attribute reads as null after deserialization. A fresh instance writes
    /// all of its string attributes, empty or not.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("file", Namespace="urn:Microsoft:Sdc:Configuration:Build:1.2")]
    public class File : IFile,ITask {
        
        /// <summary>
        /// An explicit default: an element without action reads as copy. With no
        /// DefaultValueAttribute, XmlSerializer still writes action="copy".
        /// </summary>
        private fileAction actionField = fileAction.copy;
        
        private string attributeNameField = string.Empty;
        
        private string destinationField = string.Empty;
        
        /// <summary>
        /// The explicit false matches the bool default and changes nothing at runtime; Overwrite
        /// below is the same.
        /// </summary>
        private bool forceField = false;

        private string maskField = string.Empty;
        
        private bool overwriteField = false;
        
        private string pathField = string.Empty;
        
        private string regularExpressionField = string.Empty;
        
        private string sectionField = string.Empty;
        
        private string sourceField = string.Empty;

        /// <summary>
        /// True, as in the other step types except ActiveDirectory.
        /// </summary>
        private bool stopOnErrorField = true;

        private string valueField = string.Empty;
        
        private string xPathField = string.Empty;

        public File(){
        }


        /// <summary>
        /// Copies all thirteen properties. A source that returns null for a string puts null here
        /// in place of the empty-string initializer, so later writes omit that attribute.
        /// </summary>
        public File(IFile file){
            this.Action = file.Action;
            this.AttributeName = file.AttributeName;
            this.Destination = file.Destination;
            this.Force = file.Force;
            this.Mask = file.Mask;
            this.Overwrite = file.Overwrite;
            this.Path = file.Path;
            this.RegularExpression = file.RegularExpression;
            this.Section = file.Section;
            this.Source = file.Source;
            this.StopOnError = file.StopOnError;
            this.Value = file.Value;
            this.XPath = file.XPath;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("overwrite")]
        public bool Overwrite {
            get {
                return this.overwriteField;
            }
            set {
                this.overwriteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("source")]
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <summary>
        /// Stored as plain text; no XPath compilation or checking happens in this class.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("xPath")]
        public string XPath {
            get {
                return this.xPathField;
            }
            set {
                this.xPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("path")]
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        /// <summary>
        /// The pattern is not compiled here either, so a malformed expression is not detected at
        /// this point.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("regularExpression")]
        public string RegularExpression {
            get {
                return this.regularExpressionField;
            }
            set {
                this.regularExpressionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("destination")]
        public string Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("value")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("action")]
        public fileAction Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("force")]
        public bool Force {
            get {
                return this.forceField;
            }
            set {
                this.forceField = value;
            }
        }
        
        /// <summary>
        /// AttributeName, Mask and Value are also opaque text to this class.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("attributeName")]
        public string AttributeName {
            get {
                return this.attributeNameField;
            }
            set {
                this.attributeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("mask")]
        public string Mask {
            get {
                return this.maskField;
            }
            set {
                this.maskField = value;
            }
        }
        
        /// <summary>
        /// Section starts empty in every step class in this file.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("section")]
        public string Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
            }
        }
        
        /// <summary>
        /// Like the other bool attributes, this is written on each serialization because it is a
        /// value type. A stopOnError="false" in the XML overrides the true initializer.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("stopOnError")]
        public bool StopOnError {
            get {
                return this.stopOnErrorField;
            }
            set {
                this.stopOnErrorField = value;
            }
        }
    }
}

#pragma warning restore 1591
