using EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Domain;


namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Contracts
{
    /// <summary>
    /// A processor that turns one project file into its list of compiled source files.
    /// </summary>
    public interface IProjectProcessor : IProcessor, IPlugin
    {
        /// <summary>
        /// Tries to process the file and returns the dependent source code file name.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <param name="files">The files.</param>
        bool TryProcess(System.IO.FileInfo file, out SourceCodeFileCollection files);
    }

}
