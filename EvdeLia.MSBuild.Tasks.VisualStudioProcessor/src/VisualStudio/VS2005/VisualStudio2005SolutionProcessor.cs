using System;
using EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio;



namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio.VS2005
{
    /// <summary>
    /// Reads solutions whose header reports format "9.00" and parses projects with the MSBuild
    /// project reader.
    /// </summary>
    public class VisualStudio2005SolutionProcessor : VisualStudioSolutionProcessorBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VisualStudio2005SolutionProcessor"/> class.
        /// </summary>
        public VisualStudio2005SolutionProcessor()
        {
            // Runs after the base constructor has already called RegisterProcessors. The order is
            // harmless because registration does not read this value.
            SolutionVersionNumber = "9.00";
        }

        #region ISolutionProcessor Members

        /// <summary>
        /// Gets the id.
        /// </summary>
        /// <value>The id.</value>
        public override System.Guid Id
        {
            get { return new System.Guid("{4E3050B3-01C3-4649-9475-A80F45CD8107}"); }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public override string Name
        {
            get { return "Visual Studio 2005 Source Code Processor"; }
        }

        /// <summary>
        /// Initializes the processors.
        /// </summary>
        public override void RegisterProcessors()
        {
            // The base Processors getter is used here because the private list belongs to the base
            // class.
            Processors.Add(new VisualStudio2005ProjectProcessor());
        }

        #endregion

    }
}
