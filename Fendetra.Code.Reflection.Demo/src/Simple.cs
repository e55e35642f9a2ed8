/*
 * Console demo that attaches two print handlers to an AssemblyReflector, loads one assembly by
 * file name, then queries methods whose names begin with "IsAlso". Output comes only through the
 * handlers. The constructor does all the work.
 */
using System.Reflection;

using Fendetra.Code.Reflection;
using Fendetra.Code.Reflection.EventArgs;

namespace Fendetra.Code.Reflection.Demo
{
	public class Simple
	{
		private AssemblyReflector reflector;

		[System.STAThread]
		public static void Main(string[] args)
		{
			new Simple();

			// Blocks until Enter so the printed results stay visible.
			System.Console.ReadLine();
		}

		public Simple()
		{
			reflector = new AssemblyReflector();
			// Subscribing before Load lets any load-failure event be printed.
			reflector.OnAssemblyLoadFailure += new AssemblyReflector.AssemblyLoadFailureEventHandler(OnAssemblyLoadFailure);
			reflector.OnMethodDiscovered += new AssemblyReflector.MethodDiscoveredEventHandler(OnMethodDiscovered);

			reflector.Assemblies.Load("Fendetra.Code.Reflection.TestAssembly.dll");

			reflector.Methods.StartsWith("IsAlso");
		}

		private void OnAssemblyLoadFailure(object sender, AssemblyEventArgs e)
		{
			System.Console.WriteLine(e.Message + " - the assembly could not be loaded");
		}

		private void OnMethodDiscovered(object sender, MethodInfoEventArgs e)
		{
			System.Console.WriteLine("Method " + e.Method.Name + " discovered.");
		}
	}
}
