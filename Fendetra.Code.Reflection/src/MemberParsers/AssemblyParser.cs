using System;
using System.Reflection;
using System.Collections;
using Fendetra.Code.Reflection.EventArgs;

namespace Fendetra.Code.Reflection.MemberParsers
{
	/// <summary>
	/// The AssemblyParser type is responsible for loading and examining the 
	/// assemblies in the AssemblyReflector. 
	/// </summary>
	public class AssemblyParser
	{
		/// <summary>
		/// Contains an array of loaded assemblies obtained from the AssemblyReflector.
		/// </summary>
		public Assembly[] LoadedAssemblies
		{
			// The same array instance is returned, so callers can alter its contents.
			get{ return loadedAssemblies; }
		}


		/// <summary>
		/// Contains an instance of the AssemblyReflector being used to perform the examination.
		/// </summary>
		AssemblyReflector assemblyReflector = null;

    
		/// <summary>
		/// Contains an array of loaded assemblies.
		/// </summary>
		private Assembly[] loadedAssemblies = new Assembly[0];


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="assemblyReflector">Instance of the AssemblyReflector engine being used to perform the work.</param>
		public AssemblyParser( AssemblyReflector assemblyReflector )
		{
			this.assemblyReflector = assemblyReflector;
		}


		/// <summary>
		/// Examines the loaded assemblies.
		/// </summary>
		public void Examine()
		{
			// Starts as an empty array, so searching before any Load call fails here rather than
			// silently finding nothing.
			if( LoadedAssemblies.Length == 0 )
				throw new System.InvalidOperationException( "At least one assembly needs to be loaded before this method can be called.");

			// Each assembly is walked in array order; an exception in one stops the rest.
			foreach( Assembly assembly in LoadedAssemblies )
			{
				ExamineAssembly( assembly );
			}
		}


		/// <summary>
		/// Examines an instance of a Assembly
		/// </summary>
		/// <param name="assembly">The instance of the Assembly to examine.</param>
		public void Examine( Assembly assembly )
		{
			// Examines this assembly only; LoadedAssemblies is left unchanged.
			ExamineAssembly( assembly );
		}


		/// <summary>
		/// Examines an array of Assembly
		/// </summary>
		/// <param name="assemblies">The array of Assembly to examine.</param>
		public void Examine( Assembly[] assemblies )
		{
			foreach( Assembly assembly in assemblies )
			{
				ExamineAssembly( assembly );
			}			
		}


		/// <summary>
		/// Loads an Assembly from disk based on the path and file identiication provided in the assembly argument.
		/// The method returns a Assembly instance and marks it as loaded so it will
		/// be examined later.
		/// </summary>
		/// <param name="assembly">The assembly to load.</param>
		/// <returns>Assembly</returns>
		public Assembly Load( string assembly )
		{
			Assembly assemblyInstance = null;

			// The existence check lets the failure event fire before the exception, so listeners
			// hear about bad paths.
			if( System.IO.File.Exists( assembly ) == true )
			{
				assemblyInstance = Assembly.LoadFrom( assembly );
				// Replaces the whole loaded set; earlier loads are forgotten, not added to.
				loadedAssemblies = new Assembly[1];
				loadedAssemblies[0] = assemblyInstance;

				assemblyReflector.RaiseOnAssemblyLoad( this, assemblyInstance );
			}
			else
			{
				assemblyReflector.RaiseOnAssemblyLoadFailure( this, assembly );
				// Thrown after the failure notification, so a caller still has to catch it.
				throw new System.IO.FileNotFoundException( "File could not be found", assembly );
			}
			return assemblyInstance;
		}


		/// <summary>
		/// Loads an array of Assemblys from disk based on the 
		/// paths and file identiications contained in the string array.
		/// The method returns a Assembly array and marks it as loaded so it will
		/// be examined later.
		/// </summary>
		/// <param name="assemblies">The string array containing paths and file names of the assemblys to be examined.</param>
		/// <returns>Assembly[]</returns>
		public Assembly[] Load( string[] assemblies )
		{
			// One slot per path, kept in the same order as the input.
			Assembly[] assemblyInstances = new Assembly[ assemblies.Length ]; 

			for( int i = 0; i < assemblies.Length; i++ )
			{
				// Goes through the reflector's parser, whose single-path Load overwrites
				// loadedAssemblies each pass; the assignment below then restores the full set.
				assemblyInstances[ i ] = assemblyReflector.Assemblies.Load( assemblies[ i ] );
			}

			// Only reached if every path loaded; one missing file throws and leaves just the last
			// good assembly loaded.
			loadedAssemblies = assemblyInstances;
			return loadedAssemblies;
		}


		/// <summary>
		/// Loads an Assembly.
		/// </summary>
		/// <param name="assemblies">The array of Assemblies to load.</param>
		/// <returns>Assembly[]</returns>
		public Assembly[] Load( Assembly[] assemblies )
		{
			// Keeps the caller's array itself rather than a copy.
			loadedAssemblies = assemblies;
			return loadedAssemblies ;
		}


		/// <summary>
		/// Loads an instance of an Assembly.
		/// </summary>
		/// <param name="assembly">The instance of the Assembly to load.</param>
		/// <returns>Assembly[]</returns>
		public Assembly[] Load( Assembly assembly )
		{
			loadedAssemblies = new Assembly[1];
			loadedAssemblies[0] = assembly;
			return loadedAssemblies;
		}


		/// <summary>
		/// Extracts and returns the assembly name identified for this instance that was provided when it was loaded.
		/// </summary>
		/// <param name="assembly">Assembly to extract the raw assembly name from.</param>
		/// <returns>string</returns>
		public string Name( Assembly assembly )
		{
			return assembly.FullName.Substring( 0, assembly.FullName.IndexOf( ",", 0 ) );
		}
		
		
		/// <summary>
		/// Returns the assembly names from provided Assembly array.
		/// </summary>
		/// <returns>string[]</returns>
		public string[] Name( Assembly[] assemblies )
		{
			ArrayList assemblyNames = new ArrayList();
			string assemblyName = string.Empty;
			
			foreach( Assembly assembly in assemblies )
			{
				// Same cut as the single-assembly overload, applied to each entry in order.
				assemblyName = assembly.FullName.Substring( 0, assembly.FullName.IndexOf( ",", 0 ) );
				assemblyNames.Add( assemblyName );
			}
			
			// The typed ToArray is needed so the cast to string[] succeeds.
			return (string[])assemblyNames.ToArray( typeof( string ) );
		}


		/// <summary>
		/// Examines an instance of the Assembly.
		/// </summary>
		/// <param name="assembly">The instance of the Assembly to examine.</param>
		protected internal void ExamineAssembly( Assembly assembly )
		{
			// Discovery is announced before GetTypes, so listeners hear of the assembly even if
			// loading its types throws.
			assemblyReflector.RaiseOnAssemblyDiscovered( this, assembly );
			Type[] types = assembly.GetTypes();
			
			foreach( Type thisType in types )
			{
				// Types are examined in the order GetTypes returns them.
				assemblyReflector.Types.Examine( thisType );
			}
		}
	}
}
