/*
 * Declares a contract with one string method and one read-write string property.
 */
namespace Fendetra.Code.Reflection.TestAssembly {

	public interface TestInterface {
		string TestMethod ();
		string TestProperty { set; get;}
	}
}
