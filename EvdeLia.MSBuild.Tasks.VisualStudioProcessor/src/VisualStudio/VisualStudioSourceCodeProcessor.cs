/*
 * Entry point that chooses a solution reader. It tries, in registration order, each registered
 * processor that also implements ISolutionProcessor, and returns the first Solution that succeeds.
 * The versioned readers each accept one distinct header version (10.00, 9.00 or 8.00), so at most
 * one of them accepts a given file. The project processors in the list fail the type test and are
 * passed over. GetCSProjectsForSolution creates one instance for each Execute call and reads only
 * the resulting projects.
 */
using System;
using System.Collections.Generic;

using EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Domain;
using EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Contracts;

namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio
{
    /// <summary>
    /// Represents a Visual Studio source code provider.
    /// </summary>
    public class VisualStudioSourceCodeProcessor : ISolutionProcessor, IProcessorManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VisualStudioSourceCodeProcessor"/> class.
        /// </summary>
        public VisualStudioSourceCodeProcessor()
        {
            RegisterProcessors();

        }

        #region ISolutionProcessor Members

        /// <summary>
        /// Gets the id.
        /// </summary>
        /// <value>The id.</value>
        public Guid Id
        {
            get { return new Guid("{597D1F84-6876-435e-973B-487AEFA00EA8}"); }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return "Visual Studio Source Code Provider"; }
        }

        #endregion

        #region ISolutionProcessor Members


        /// <summary>
        /// Tries to process.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <param name="solution">The solution.</param>
        public bool TryProcess(System.IO.FileInfo file, out Solution solution)
        {
            bool result = false;
            solution = new Domain.Solution();

            foreach (IProcessor item in processors)
            {
                ISolutionProcessor processor = item as ISolutionProcessor;
                // Each attempt overwrites solution. If every processor fails, the caller gets the
                // empty Solution from the last attempt rather than null.
                if (processor != null && processor.TryProcess(file, out solution))
                {
                    result = true;
                    break;
                }//End if

            }//End foreach

            return result;
        }

        #endregion

        #region IProcessorManager Members

        private List<IProcessor> processors = new List<IProcessor>();

        /// <summary>
        /// Gets the processors.
        /// </summary>
        /// <value>The processors.</value>
        public List<IProcessor> Processors
        {
            get { return processors; }
        }


        public void RegisterProcessors()
        {
            // Registration order is the order in which readers are tried: the 2008 reader (10.00)
            // first, then 2005 (9.00), then 2003 (8.00).
            processors.Add(new EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio.VS2008.VisualStudio2008SolutionProcessor());
            processors.Add(new EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio.VS2008.VisualStudio2008ProjectProcessor());
            processors.Add(new EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio.VS2005.VisualStudio2005SolutionProcessor());
            processors.Add(new EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio.VS2005.VisualStudio2005ProjectProcessor());
            processors.Add(new EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio.VS2003.VisualStudio2003SolutionProcessor());
            processors.Add(new EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio.VS2003.VisualStudio2003ProjectProcessor());
        }

        #endregion
    }
}
