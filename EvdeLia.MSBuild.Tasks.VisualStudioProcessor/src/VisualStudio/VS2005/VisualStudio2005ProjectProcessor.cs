/*
 * Supplies only the identity and display name for the MSBuild-format parsing in
 * VisualStudioProjectProcessorBase; both VisualStudio2005SolutionProcessor and
 * VisualStudioSourceCodeProcessor register it.
 */
using System;
using EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio;

namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio.VS2005
{
    public class VisualStudio2005ProjectProcessor : VisualStudioProjectProcessorBase
    {
        public override Guid Id
        {
            get { return new Guid("{7C657197-5E6E-4f7b-82A5-FED0743893FB}"); }
        }

        public override string Name
        {
            get { return "Visual Studio 2005 Project Source Code Provider"; }
        }
    }
}
