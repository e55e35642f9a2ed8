using System.IO;
using EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Domain;

namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Contracts
{
    /// <summary>
    /// A processor that reads a whole solution file. It returns false when the format is not its
    /// own.
    /// </summary>
    public interface ISolutionProcessor : IProcessor, IPlugin //Interfaces can implement other interfaces
    {


        /// <summary>
        /// Tries to process the specified file.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <param name="solution">The solution.</param>
        bool TryProcess(FileInfo file, out Solution solution);
    }
}
