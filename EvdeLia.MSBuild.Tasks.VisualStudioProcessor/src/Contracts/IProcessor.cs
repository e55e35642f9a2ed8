namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Contracts
{
    /// <summary>
    /// Common base of the processor contracts held in a processor list. Each derived contract
    /// declares its own TryProcess.
    /// </summary>
    public interface IProcessor
    {
    }
}
