using System.Collections.Generic;

namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Domain
{
    /// <summary>
    /// Represents a project in the solution.
    /// </summary>
    public class Project
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Project"/> class.
        /// </summary>
        public Project()
        {
            // Starts with an empty list, so callers can AddRange without a null check.
            SourceCodeFiles = new List<SourceCodeFile>();
        }


        /// <summary>
        /// Gets or sets the type of the project.
        /// </summary>
        /// <value>The type of the project.</value>
        public ProjectType ProjectType
        {
            // Defaults to CSharp, the first enum value, unless it is set.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the path.
        /// </summary>
        /// <value>The path.</value>
        public string Path
        {
            get;
            set;
        }


        /// <summary>
        /// Gets the location of the project.
        /// </summary>
        /// <value>The location.</value>
        public string Location
        {
            // The directory that holds the project file. Path is the full file path.
            get;
            set;
        }


        /// <summary>
        /// Gets or sets the source code files.
        /// </summary>
        /// <value>The source code files.</value>
        public List<SourceCodeFile> SourceCodeFiles
        {
            // Has a public setter, so a caller can replace the list, including with null.
            get;
            set;
        }
    }
}
