/*
 * Sends file reads, file writes and context loads and saves through one shared IJsonFileSystem,
 * which is set with SetFileSystem.
 */
namespace JsonFx.Json
{
	public static class JsonFileSystem
	{
		#region FileConntext

		/// <summary>
		/// Null until SetFileSystem runs, so Read, Write, LoadContext and SaveContext throw
		/// NullReferenceException before then.
		/// </summary>
		private static IJsonFileSystem fsInterface = null;

		public static bool HasVaileFileSystem()
		{
			return (fsInterface != null);
		}

		public static void SetFileSystem(IJsonFileSystem newFS)
		{
			fsInterface = newFS;
		}

		public static string Read(string path)
		{
			return fsInterface.Read(path);
		}

		public static void Write(string path, string content)
		{
			fsInterface.Write(path,content);
		}

		public static string LoadContext(string key)
		{
			return fsInterface.LoadContext(key);
		}

		public static void SaveContext(string key, string content)
		{
			fsInterface.SaveContext(key, content);
		}

		#endregion
	}
}
