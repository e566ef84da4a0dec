/*
 * Checks that each validation attribute on an EntityObject subclass adds an error only when its
 * rule is broken. It also checks that a child entity's property-change notice reaches its parent.
 * Validate fills Errors, and the indexer gives one property's message, or null when that property
 * is valid.
 */
using System.Linq;
using MIVEVO.ValidationRules;
using Xunit;

namespace MIVEVO.Tests
{
	public class ValidationTests
	{
		private class Entity : EntityObject
		{
			[Required("Required")]
			public string Name { get; set; }

			/// <summary>
			/// The last argument acts as an exempt value in the test below: a Vlan of 0 passes
			/// although it lies outside 1..4094.
			/// </summary>
			[RangeRule(1, 4094, "Range", 0)]
			public int Vlan { get; set; }

			[ASCIIOnlyRule(33, 126, "Ascii")]
			public string Password { get; set; }

			[LengthRule(0, 4, "Length")]
			public string Short { get; set; }

			[PatternRule(@"^\d+$", "Pattern")]
			public string Digits { get; set; }
		}

		[Fact]
		public void EachRuleRefusesWhatItForbids()
		{
			var ok = new Entity { Name = "a", Vlan = 10, Password = "pw", Short = "abcd", Digits = "12" };
			ok.Validate();
			Assert.Empty(ok.Errors);

			// An empty Short passes because its length 0 is inside LengthRule's 0..4.
			var exempt = new Entity { Name = "a", Vlan = 0, Password = "pw", Short = "", Digits = "1" };
			exempt.Validate();
			Assert.Empty(exempt.Errors);

			// Each property breaks exactly one rule: Name is null, 4095 is above 4094, the space
			// (32) is below 33, five characters exceed four, and "x" fails the digits pattern.
			var bad = new Entity { Name = null, Vlan = 4095, Password = "p w", Short = "abcde", Digits = "x" };
			bad.Validate();
			Assert.Equal(new[] { "Digits", "Name", "Password", "Short", "Vlan" }, bad.Errors.Select(e => e.TargetName).OrderBy(n => n));
			Assert.Equal("Range", bad["Vlan"]);
			Assert.Null(ok["Vlan"]);
		}

		[Fact]
		public void PropertyChangesAreAnnouncedToTheParent()
		{
			var parent = new Entity();
			var child = new ChildEntity(parent);
			string seen = null;
			parent.PropertyChanged += (s, e) => seen = e.PropertyName;
			// FirePropertyChanged is called with no name, yet the parent's handler is expected to
			// see "Touch", the calling member's name.
			child.Touch();
			Assert.Equal("Touch", seen);
		}

		private class ChildEntity : EntityObject
		{
			public ChildEntity(EntityObject parent) : base(parent) { }
			public void Touch() { FirePropertyChanged(); }
		}
	}
}
