using System;
using EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio;



namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio.VS2008
{
    /// <summary>
    /// Identical parsing to 2005. Only the identity differs.
    /// </summary>
    public class VisualStudio2008ProjectProcessor : VisualStudioProjectProcessorBase
    {
        /// <summary>
        /// Gets the id.
        /// </summary>
        /// <value>The id.</value>
        public override System.Guid Id
        {
            // Parsed from a fixed string, so every read returns an equal value.
            get { return new Guid("{9cb205c1-9132-427c-89b5-4203d6271725}"); }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public override string Name
        {
            get { return "Visual Studio 2008 Project Source Code Provider"; }
        }
    }
}
