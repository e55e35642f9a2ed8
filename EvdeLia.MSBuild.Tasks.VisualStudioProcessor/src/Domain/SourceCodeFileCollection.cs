using System.Collections.Generic;
namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Domain
{

    /// <summary>
    /// Represents a collection of SourceCodeFile objects for the solution.
    /// </summary>
    public class SourceCodeFileCollection : List<SourceCodeFile>
    {

    }

}
