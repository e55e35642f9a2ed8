using System;
using Fendetra.Build.TaskBuilder.SDC.Enums;

namespace Fendetra.Build.TaskBuilder.SDC.Tasks.Interfaces
{
	/// <summary>
	///       solution node on the Task.
	///     </summary>
	public interface ISolution : ITask
	{
		/// <summary>
		///       The 'action' XSD attribute is the solution management action: build, rebuild, createapppoolsandsites, deleteexistingsitesandapppools.
		///     </summary>
		/// <value>solutionAction</value>
		solutionAction Action { get; set; }

		/// <summary>
		///       The 'clean' XSD attribute is a flag that determines whether or not temporary msbuild compiled binaries should be deleted before a build. This will override any incremental build settings present on the build machine.
		///     </summary>
		/// <value>bool</value>
		bool Clean { get; set; }

		/// <summary>
		///       The 'config' XSD attribute is the *.sln configuration to build: debug, release, beta1, rc2, etc.
		///     </summary>
		/// <value>string</value>
		string Config { get; set; }

		/// <summary>
		///       The 'path' XSD attribute is the path (relative to the nant command point) to the visual studio solution (*.sln) file or visual studio msbuild file (*.csproj or *.vbproj) file to build.
		///     </summary>
		/// <value>string</value>
		string Path { get; set; }

		/// <summary>
		///       The 'section' XSD attribute an alpha-numeric string identifying this task (may be empty)
		///     </summary>
		/// <value>string</value>
		string Section { get; set; }

		/// <summary>
		///       The 'stopOnError' XSD attribute is a flag (0|1|false|true) indicating whether or not the execution of the task set should discontinue if this task encounters an error.
		///     </summary>
		/// <value>bool</value>
		bool StopOnError { get; set; }

		/// <summary>
		///       The 'visualStudio' XSD attribute is the numerical version of visual studio to use (2003, 2005, 2008, etc).
		///     </summary>
		/// <value>decimal</value>
		decimal VisualStudio { get; set; }
	}
}
