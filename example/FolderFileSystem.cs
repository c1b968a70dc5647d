using System.IO;
using JsonFx.Json;

namespace Example
{
	/// <summary>
	/// The caller's file system for JsonFileSystem: files lie in one folder, contexts in its
	/// "contexts" subfolder.
	/// </summary>
	public class FolderFileSystem : IJsonFileSystem
	{
		private readonly string folder;

		public FolderFileSystem(string _folder)
		{
			folder = _folder;
			Directory.CreateDirectory(Path.Combine(folder, "contexts"));
		}

		public string Read(string path)
		{
			return File.ReadAllText(Path.Combine(folder, path));
		}

		public void Write(string path, string content)
		{
			File.WriteAllText(Path.Combine(folder, path), content);
		}

		public string LoadContext(string key)
		{
			return File.ReadAllText(Path.Combine(folder, "contexts", key));
		}

		public void SaveContext(string key, string content)
		{
			File.WriteAllText(Path.Combine(folder, "contexts", key), content);
		}
	}
}
