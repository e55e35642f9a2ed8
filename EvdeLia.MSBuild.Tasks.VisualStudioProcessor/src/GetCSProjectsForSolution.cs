using System.IO;
using System.Collections.Generic;

using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

using EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio;
using EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Domain;

namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor
{
    public class GetCSProjectsForSolution:Task
    {
        /// <summary>
        /// Output is always set, even on failure, so the caller receives an empty array instead of
        /// null.
        /// </summary>
        public override bool Execute()
        {
            bool result = false;

            List<TaskItem> results = new List<TaskItem>();


            //Create the visual studio source code converter to proccess the solution...
            Solution solution = new Solution();
            // Tries every supported solution format in order and uses the first one that reads the
            // file.
            VisualStudioSourceCodeProcessor converter = new VisualStudioSourceCodeProcessor();

            FileInfo file = new FileInfo(Solution);

            // A false result here is returned from Execute without any logged error.
            if (converter.TryProcess(file, out solution))
            {
                //Push all the projects into the Output property...

                solution.Projects
                    .ForEach(
                    delegate(Project project)
                    {
                        // The item spec is the project file name, so two projects with the same
                        // file name produce items with the same spec.
                        TaskItem taskItem = new TaskItem(project.Name);
                        taskItem.SetMetadata("Location", project.Location);
                        taskItem.SetMetadata("Name", project.Name);
                        taskItem.SetMetadata("Path", project.Path);
                        // Always "CSharp", because only C# projects are added by the processors.
                        taskItem.SetMetadata("ProjectType", project.ProjectType.ToString());

                        results.Add(taskItem);
                    });

             
                result = true;
            }//End if

            Output = results.ToArray();
            return result;
        }

        /// <summary>
        /// Gets the output, a list of the projects in the solution.
        /// </summary>
        [Output]
        public ITaskItem[] Output { get; set; }

        /// <summary>
        /// Gets or sets the solution file.
        /// </summary>
        /// <value>The solution.</value>
        [Required]
        public string Solution { get; set; }
    }
}
