/*
 * Defines an NUnit fixture with no behaviour: every test method is empty, so each passes when run.
 * Its members span many kinds, including public and private events with explicit accessors, a
 * property over a private field, a public field, a constructor, private methods and a nested
 * class. Most of them carry a component-model or compiler attribute.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using NUnit.Framework;

namespace Fendetra.Code.Reflection.TestAssembly 
{
	/// <summary>
	///		Test the power of the the One Ring.
	/// </summary>
	[TestFixture]
	public class TestTheOneRing {
		public delegate void TestEventHandler(Object sender, string e);
		private TestEventHandler m_OnTestEventHandler;


		[Obsolete("Not in use anymore")]
		public event TestEventHandler OnTestEventHandler
		{
			// Synchronized makes each accessor lock on the instance, so concurrent add and remove
			// calls cannot lose a handler while combining.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				// With the field still null, Combine returns just the new handler; with one
				// already stored, the result holds both in subscription order.
				m_OnTestEventHandler = (TestEventHandler) Delegate.Combine(m_OnTestEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				// Remove yields null once the last handler is taken out, returning the field to
				// its initial state.
				m_OnTestEventHandler = (TestEventHandler) Delegate.Remove(m_OnTestEventHandler, value);
			}
		}

		private TestEventHandler m_OnPrivateTestEventHandlerHidden;
		private event TestEventHandler OnPrivateTestEventHandlerHidden
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{ 
				m_OnPrivateTestEventHandlerHidden = (TestEventHandler) Delegate.Combine(m_OnPrivateTestEventHandlerHidden, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{ 
				m_OnPrivateTestEventHandlerHidden = (TestEventHandler) Delegate.Remove(m_OnPrivateTestEventHandlerHidden, value);
			}
		}

		[ImmutableObject(true)]
		public string TestProperty
		{
			get { return testMember; }
			set	{ testMember = value; }
		}

		/// <summary>
		/// Starts empty rather than null, so TestProperty reads an empty string until it is set.
		/// </summary>
		private string testMember = String.Empty;

		[ReadOnly(true)]
		public string TestField = String.Empty;

		[System.ComponentModel.Description("Test The One Ring Constructor")]
		public TestTheOneRing()
		{
			
		}

		[Test]
		[System.ComponentModel.Category("Appearance")]
		public void MakesWearerInvisible() 
		{
			//Invisible
			
		}

		[Test]
		public void TransportsWearerToWraithWorld() 
		{
		}
		
		[Test]
		public void MakesWearerImmortal() 
		{
		}
		
		[Test]
		public void GrantsWearerMasteryOverGreatRings() 
		{
			//Big Rings
		}

		[Test]
		public void IsAlsoKnowAsTheGreatRing() 
		{
		}

		[Test]
		public void IsAlsoKnowAsIsildursBane() 
		{
			//Isildur's Bane
		}

		[Test]
		public void IsAlsoKnowAsPrecious() 
		{
			//Precious
		}

		[Test]
		public void IsAlsoKnowAsTheRing() 
		{
			//The Ring
		}

		[Test]
		public void IsAlsoKnowAsTheRulingRing() 
		{
			//The Ruling Ring
		}

		private void DisposeOfRing() 
		{
			// never destroys
		}

		[Bindable(true)]
		private void MakeRingVisibleToMaster() 
		{
		}

		public class NestedTypeTest
		{
		}
	}
}
