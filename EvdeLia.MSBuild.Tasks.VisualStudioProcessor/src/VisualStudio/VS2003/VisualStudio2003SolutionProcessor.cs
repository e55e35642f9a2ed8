/*
 * Recognises solution files whose header reports format version 8.00 and builds a Solution with
 * one Project for each project entry that a registered project processor accepts. The file text is
 * read once to find the version and again to find the Project...EndProject blocks. Each block's
 * relative path is joined to the solution's directory and offered to the processors in
 * registration order. Unlike VisualStudioSolutionProcessorBase, entries are not filtered by
 * project type. A false result means either a different version or that no entry was accepted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.XPath;

using EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Contracts;
using EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Domain;

namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio.VS2003
{
    public class VisualStudio2003SolutionProcessor : ISolutionProcessor, IProcessorManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VisualStudio2003SolutionProcessor"/> class.
        /// </summary>
        public VisualStudio2003SolutionProcessor()
        {
            // The field initializer has already created the processors list, so RegisterProcessors
            // can add to it here.
            RegisterProcessors();
        }

        #region ISolutionProcessor Members

        /// <summary>
        /// Gets the id.
        /// </summary>
        /// <value>The id.</value>
        public Guid Id
        {
            get { return new Guid("{D70D620E-1E1C-4228-9908-2EF506C3A5F8}"); }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return "Visual Studio Source Code Provider"; }
        }



        /// <summary>
        /// Tries to process the specified file.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <param name="solution">The solution.</param>
        public bool TryProcess(FileInfo file, out Solution solution)
        {
            bool result = false;
            solution = new Solution();

            SourceCodeFileCollection files = new SourceCodeFileCollection();

            if (file.Extension == ".sln")
            {

                Regex headerRegex = new Regex(
                   @"^\s*Microsoft Visual Studio Solution File, Format Version\s+(?<version>\d+\.\d\d+?)",
                    RegexOptions.Singleline);

                MatchCollection headerMatches = headerRegex.Matches(File.ReadAllText(file.FullName));

                // Example: a header of "Format Version 8.00" yields "8.00", because the pattern
                // takes digits, a dot, then exactly two digits. A file without the header line has
                // no match, and indexing the first match throws.
                string solutionVersion = headerMatches[0].Groups["version"].Value;

                if (solutionVersion == "8.00")
                {

                    //We are supporting VS2003 projects
                    Regex projectBlockRegex = new Regex(
                        @"Project\(\""(?<package>\{.*?\})\"".*?\""(?<name>.*?)\"".*?\""(?<projectFilePath>.*?)\"".*?\""(?<guid>.*?)\""(?<all>[\s\S]*?)EndProject",
                        RegexOptions.Multiline);

                    // For an entry Project("{X}") = "App", "App\App.csproj", "{Y}", the groups
                    // give name App and projectFilePath App\App.csproj, and everything up to the
                    // next EndProject goes into the all group.
                    MatchCollection matches = projectBlockRegex.Matches(File.ReadAllText(file.FullName));

                    foreach (Match match in matches)
                    {
                        string projectFile = match.Groups["projectFilePath"].Value;
                        FileInfo projectFileInfo = new FileInfo(file.DirectoryName + "\\" + projectFile);

                        //Use the provider factory to process the CS files
                        foreach (IProjectProcessor processor in processors)
                        {
                            // The solution's own fields stay unset.
                            Project project = new Project();

                            // Each call replaces the out collection. The first processor that
                            // accepts the entry wins, and the break stops later processors from
                            // adding the same project again.
                            if (processor.TryProcess(projectFileInfo, out files))
                            {
                                project.Location = projectFileInfo.DirectoryName;
                                project.Name = projectFileInfo.Name;
                                project.Path = projectFileInfo.FullName;
                                // The type is set to CSharp for every accepted entry, whatever its
                                // type GUID in the solution.
                                project.ProjectType = ProjectType.CSharp;

                                project.SourceCodeFiles.AddRange(files);

                                result = true;

                                solution.Projects.Add(project);

                                break;
                            }//End if






                        }//End foreach





                    }//End foreach




                }//End if

            }//End if
            return result;
        }



        public void RegisterProcessors()
        {
            processors.Add(new VisualStudio2003ProjectProcessor());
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

        #endregion
    }
}
