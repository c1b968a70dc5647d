/*
 * Verifies that JsonFileSystem's static calls reach whichever IJsonFileSystem was set last, with
 * their arguments unchanged, and that none of them falls back to anything when the provider is
 * null.
 */
using System;
using JsonFx.Json;
using Xunit;

namespace Tests
{
	/// <summary>
	/// JsonFileSystem is process-wide state: only this class touches it, and xunit runs its tests
	/// one after another.
	/// </summary>
	public class JsonFileSystemTests
	{
		/// <summary>
		/// Logs each call and its arguments into one string, so a single comparison checks both the
		/// order of the forwarded calls and their values.
		/// </summary>
		private class RecordingFileSystem : IJsonFileSystem
		{
			public string Calls = "";

			public string Read(string path)
			{
				Calls += "Read " + path + ";";
				return "content of " + path;
			}

			public void Write(string path, string content)
			{
				Calls += "Write " + path + " " + content + ";";
			}

			public string LoadContext(string key)
			{
				Calls += "LoadContext " + key + ";";
				return "context " + key;
			}

			public void SaveContext(string key, string content)
			{
				Calls += "SaveContext " + key + " " + content + ";";
			}
		}

		[Fact]
		public void CallsReachTheProviderWithTheirArguments()
		{
			var provider = new RecordingFileSystem();
			// Replaces the shared provider. The other test sets it to null, so each test sets it
			// first instead of relying on test order.
			JsonFileSystem.SetFileSystem(provider);

			Assert.True(JsonFileSystem.HasVaileFileSystem());
			Assert.Equal("content of a.json", JsonFileSystem.Read("a.json"));
			JsonFileSystem.Write("b.json", "B");
			Assert.Equal("context k", JsonFileSystem.LoadContext("k"));
			JsonFileSystem.SaveContext("k", "C");
			Assert.Equal("Read a.json;Write b.json B;LoadContext k;SaveContext k C;", provider.Calls);
		}

		[Fact]
		public void WithoutAProviderEveryCallThrows()
		{
			JsonFileSystem.SetFileSystem(null);

			Assert.False(JsonFileSystem.HasVaileFileSystem());
			// With no provider, each call throws NullReferenceException instead of reporting a
			// missing file system, so callers check HasVaileFileSystem first.
			Assert.Throws<NullReferenceException>(() => JsonFileSystem.Read("a.json"));
			Assert.Throws<NullReferenceException>(() => JsonFileSystem.Write("a.json", "A"));
			Assert.Throws<NullReferenceException>(() => JsonFileSystem.LoadContext("k"));
			Assert.Throws<NullReferenceException>(() => JsonFileSystem.SaveContext("k", "C"));
		}
	}
}
