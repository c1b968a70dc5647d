namespace JsonFx.Json
{
	/// <summary>
	/// To Serialization File
	/// </summary>
	public interface IJsonFileSystem
	{
		/// <summary>
		/// Paths are the names built by JsonFileLinkAttribute; contexts use a separate key space.
		/// </summary>
		string Read(string path);
		void Write(string path, string content);
		string LoadContext(string key);
		void SaveContext(string key, string content);
	}
}
