using System.Collections.Generic;

namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Domain
{

    /// <summary>
    /// Represents GENERIC solution information.
    /// </summary>
    public class Solution
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Solution"/> class.
        /// </summary>
        public Solution()
        {
            // Starts with an empty list, so a solution that matches no projects still enumerates
            // safely.
            Projects = new List<Project>();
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
        /// Gets or sets the location of the solution.
        /// </summary>
        /// <value>The location.</value>
        public string Location { get; set; }

        /// <summary>
        /// Gets or sets the projects.
        /// </summary>
        /// <value>The projects.</value>
        public List<Project> Projects
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets the type of the solution.
        /// </summary>
        /// <value>The type of the solution.</value>
        public SolutionType SolutionType
        {
            // Never set in the shown readers, so it stays Undefined.
            get;
            set;
        }
    }
}
