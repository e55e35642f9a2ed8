using System.IO;

namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Domain
{

    /// <summary>
    /// Represents a source code file.
    /// </summary>
    public class SourceCodeFile
    {
        /// <summary>
        /// An empty string means "not yet loaded". It stays null when the constructor's guard skips
        /// setup.
        /// </summary>
        string contents;

        /// <summary>
        /// Initializes a new instance of the <see cref="SourceCodeFile"/> class.
        /// </summary>
        public SourceCodeFile()
        {
        }
        /// <summary>
        /// Uses the path as the project id as well.
        /// </summary>
        public SourceCodeFile(string path)
            : this(path, path)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SourceCodeFile"/> class.
        /// </summary>
        public SourceCodeFile(string path, string projectId)
        {
            // Empty arguments leave every property null, and Contents will then throw on read.
            if (path.Length > 0 && projectId.Length > 0)
            {
                FileInfo fileInfo = new FileInfo(path);
                Directory = fileInfo.DirectoryName;
                Name = fileInfo.Name;
                Path = path;
                ProjectId = projectId;
                contents = string.Empty;
            }
        }

        /// <summary>
        /// Gets or sets the contents.
        /// </summary>
        /// <value>The content.</value>
        public string Contents
        {
            get
            {
                // Loads the file lazily and caches it. A file that really is empty is reread on
                // every access.
                if (contents.Length == 0)
                {
                    contents = File.ReadAllText(Path);
                }
                return contents;
            }
            set
            {
                contents = value;

            }
        }


        /// <summary>
        /// Gets the folder.
        /// </summary>
        /// <value>The folder.</value>
        public string Directory
        {
            get;
            private set;
        }


        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get;
            private set;
        }


        /// <summary>
        /// Gets the path.
        /// </summary>
        /// <value>The path.</value>
        public string Path
        {
            get;
            private set;
        }


        /// <summary>
        /// Gets the project id.
        /// </summary>
        /// <value>The project id.</value>
        public string ProjectId
        {
            get;
            private set;
        }



    }
}
