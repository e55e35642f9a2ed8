using System;

namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Contracts
{
    /// <summary>
    /// Defines the identity and abstract name of the solution view.
    /// </summary>
    public interface IPlugin
    {
        /// <summary>
        /// Stable identity of a processor.
        /// </summary>
        Guid Id { get;  }
        string Name { get;  }
    }

}
