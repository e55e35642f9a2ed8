namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Domain
{
    /// <summary>
    /// Represents the types of projects that may appear in a solution file.
    /// </summary>
    public enum ProjectType
    {
        /// <summary>
        /// Only CSharp is ever assigned by the shown readers.
        /// </summary>
        CSharp,
        VisualBasic,
        Database,
        SolutionFolder
    }
}
