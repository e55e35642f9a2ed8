using System;
using EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio;

namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio.VS2008
{
    /// <summary>
    /// Reads solutions whose header reports format "10.00".
    /// </summary>
    public class VisualStudio2008SolutionProcessor : VisualStudioSolutionProcessorBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VisualStudio2008SolutionProcessor"/> class.
        /// </summary>
        public VisualStudio2008SolutionProcessor()
        {
            // Set after RegisterProcessors has already run in the base constructor.
            SolutionVersionNumber = "10.00";
        }

        #region ISolutionProcessor Members

        /// <summary>
        /// Gets the id.
        /// </summary>
        /// <value>The id.</value>
        public override System.Guid Id
        {
            get { return new Guid("{5de2820b-f255-4730-b1ad-611678822ddb}"); }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public override string Name
        {
            get { return "Visual Studio 2008 Source Code Processor"; }
        }

        /// <summary>
        /// Initializes the processors.
        /// </summary>
        public override void RegisterProcessors()
        {
            // Only the 2008 project processor is registered. It shares its parsing with the 2005
            // one.
            Processors.Add(new VisualStudio2008ProjectProcessor());
        }

        #endregion

    }

}
