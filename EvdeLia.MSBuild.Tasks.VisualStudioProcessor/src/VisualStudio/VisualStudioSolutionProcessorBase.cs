/*
 * Common solution-file reader for the versioned solution processors. A derived class sets
 * SolutionVersionNumber and registers its project processors, and TryProcess accepts only a .sln
 * file whose header version equals that number. For a matching file, its name, directory and full
 * path are copied onto the Solution. Each Project...EndProject entry whose type GUID equals
 * CSProjectTypeGuid is then offered to the registered processors in order, and the first processor
 * that accepts it supplies the project's source files. The result is true when at least one
 * project was added.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

using EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Contracts;
using EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Domain;


namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio
{
    public abstract class VisualStudioSolutionProcessorBase : ISolutionProcessor, IProcessorManager
    {
        /// <summary>
        /// Gets the id.
        /// </summary>
        /// <value>The id.</value>
        public abstract Guid Id { get; }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public abstract string Name { get; }

        /// <summary>
        /// Initializes the processors.
        /// </summary>
        public abstract void RegisterProcessors();

        /// <summary>
        /// Entries of any other type, such as solution folders, are skipped before any processor is
        /// called.
        /// </summary>
        private Guid CSProjectTypeGuid = new Guid("FAE04EC0-301F-11D3-BF4B-00C04F79EFBC");
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VisualStudioSolutionProcessorBase"/> class.
        /// </summary>
        public VisualStudioSolutionProcessorBase()
        {
            // This runs the derived override before the derived constructor body, so
            // SolutionVersionNumber is still unset at this point. The processors field initializer
            // has already run, so the override can add to Processors.
            RegisterProcessors();
        }


        public string SolutionVersionNumber
        {
            get;
            set;
        }

        private List<IProcessor> processors = new List<IProcessor>();
        public List<IProcessor> Processors
        {
            get
            {
                return processors;
            }
            set
            {
                processors = value;
            }
        }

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

                // Example: "Format Version 10.00" yields "10.00", which only a processor whose
                // SolutionVersionNumber is "10.00" accepts. A file without the header line throws
                // when the first match is indexed.
                string solutionVersion = headerMatches[0].Groups["version"].Value;

                if (solutionVersion == SolutionVersionNumber)
                {

                    Regex projectBlockRegex = new Regex(
                        @"Project\(\""(?<itemtype>\{.*?\})\"".*?\""(?<name>.*?)\"".*?\""(?<projectFilePath>.*?)\"".*?\""(?<guid>.*?)\""(?<all>[\s\S]*?)EndProject",
                        RegexOptions.Multiline);

                    MatchCollection matches = projectBlockRegex.Matches(File.ReadAllText(file.FullName));

                    solution.Name = file.Name;
                    solution.Location = file.DirectoryName;
                    solution.Path = file.FullName;

                    foreach (Match match in matches)
                    {
                        string projectFile = match.Groups["projectFilePath"].Value;
                        // The itemtype group keeps its braces, which the Guid parser accepts. A
                        // value that is not a GUID throws a FormatException.
                        Guid projectTypeGuid = new Guid(match.Groups["itemtype"].Value);
                        FileInfo projectFileInfo = new FileInfo(file.DirectoryName + "\\" + projectFile);

                        //Use the provider factory to process the CS files
                        foreach (IProjectProcessor processor in Processors)
                        {
                            Project project = new Project();

                            // The type check comes first, so entries that don't match never reach
                            // a processor and their project file is never read.
                            if (projectTypeGuid == CSProjectTypeGuid
                                && processor.TryProcess(projectFileInfo, out files))
                            {
                                project.Location = projectFileInfo.DirectoryName;
                                project.Name = projectFileInfo.Name;
                                project.Path = projectFileInfo.FullName;
                                project.ProjectType = ProjectType.CSharp;

                                project.SourceCodeFiles.AddRange(files);

                                solution.Projects.Add(project);

                                result = true;

                                break;
                            }//End if

                        }//End foreach

                    }//End foreach

                }//End if

            }//End if
            return result;
        }
    }
}
