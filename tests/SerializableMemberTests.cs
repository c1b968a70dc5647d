/*
 * Covers both ways of building a SerializableMember. By property name, it reads and writes the
 * parent's live property. By setter and getter delegates, it passes the parent to them on each
 * call.
 */
using System;
using JsonFx.Json;
using Xunit;

namespace Tests
{
	public class SerializableMemberTests
	{
		private class Parent
		{
			public string Name { get; set; }

			public int Hidden { get; private set; }
		}

		[Fact]
		public void APropertyMemberReadsAndWritesItsParent()
		{
			var parent = new Parent();
			var member = new SerializableMember(parent, "Name");

			member.SetValue("set");
			Assert.Equal("set", parent.Name);
			parent.Name = "changed";
			Assert.Equal("changed", member.GetValue());
			Assert.Equal(typeof(string), member.MemberType);
		}

		[Fact]
		public void DelegatesReceiveTheParent()
		{
			var parent = new Parent();
			var member = new SerializableMember(parent, typeof(string),
				(p, v) => ((Parent)p).Name = (string)v, p => ((Parent)p).Name);

			member.SetValue("set");
			Assert.Equal("set", parent.Name);
			Assert.Equal("set", member.GetValue());
		}

		[Fact]
		public void MissingOrNonPublicPropertiesAreNotSupported()
		{
			// An unknown name, or a property whose setter is private, is refused with
			// NotSupportedException at construction rather than on first use.
			Assert.Throws<NotSupportedException>(() => new SerializableMember(new Parent(), "Missing"));
			Assert.Throws<NotSupportedException>(() => new SerializableMember(new Parent(), "Hidden"));
		}
	}
}
