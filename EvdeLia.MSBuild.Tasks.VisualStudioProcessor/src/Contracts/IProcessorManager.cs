/*
 * Exposes a shared list of processors and a method that fills it with the implementer's own
 * processors.
 */
using System.Collections.Generic;

namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Contracts
{
    public interface IProcessorManager
    {
        List<IProcessor> Processors
        {
            get;
        }

        void RegisterProcessors();
    }
}
