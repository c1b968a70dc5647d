/*
 * Runs the engine's part, then a caller's part. First it instantiates every type in
 * GlobalTypeBinding's namespace as a binding and prints its bound type and what CreateInstance
 * returns. Then it routes files through FolderFileSystem, writes a page's text under the name its
 * JsonFileLink pattern derives and reads it back. Last, it numbers two objects in a
 * ReferenceCache.
 */
using System;
using System.Linq;
using JsonFx;
using JsonFx.Json;
using UnityEngine.Internal;
using UnityEngine.Internal.Types;

namespace Example
{
	/// <summary>
	/// Usage: Example FOLDER. Does the engine's part with the type bindings, then a caller's part
	/// with the library, keeping its files in FOLDER.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			// Sorting by name keeps the printed order the same on every run. Every type in that
			// namespace must derive from the binding base class, or the cast below throws.
			var bindings = typeof(GlobalTypeBinding).Assembly.GetTypes()
				.Where(t => t.Namespace == typeof(GlobalTypeBinding).Namespace)
				.OrderBy(t => t.Name);
			foreach (Type bindingType in bindings)
			{
				var binding = (__n0b3ddcca6940037450863792)Activator.CreateInstance(bindingType);
				object instance = binding.CreateInstance();
				Console.WriteLine("{0}: {1} -> {2}", bindingType.Name, binding.GetSystemType().Name,
					instance == null ? "no instance" : "new " + instance.GetType().Name);
			}

			// args[0] is required, so with no argument this throws before any file is touched.
			JsonFileSystem.SetFileSystem(new FolderFileSystem(args[0]));
			var page = new Page { id = 7, text = "Hello from page 7" };
			// With id 7, the pattern page_$id$.json gives page_7.json.
			string fileName = JsonFileLinkAttribute.GetJsonLinkName(typeof(Page).GetField("text"), page);
			JsonFileSystem.Write(fileName, page.text);
			Console.WriteLine("{0}: {1}", fileName, JsonFileSystem.Read(fileName));

			var cache = new ReferenceCache();
			object context = new object();
			foreach (object target in new object[] { page, "second" })
			{
				string reference = cache.AddObject(context, target);
				Console.WriteLine("reference {0} -> {1}", reference, cache.Resolve(context, reference));
			}
		}
	}
}
