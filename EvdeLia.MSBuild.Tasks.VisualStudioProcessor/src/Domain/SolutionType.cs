namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Domain
{
    /// <summary>
    /// Represents the types of solutions that can be read.
    /// </summary>
    public enum SolutionType
    {
        /// <summary>
        /// Default value. The shown readers never change it.
        /// </summary>
        Undefined,
        Vs2008,
        Vs2005,
        Vs2003
    }
}
