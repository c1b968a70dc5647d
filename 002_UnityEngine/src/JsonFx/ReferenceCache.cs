/*
 * Keeps a separate reference-to-object table for each context and creates each table the first
 * time any call uses that context. Generated references are decimal strings from one counter
 * shared by all contexts: the first is "1", the next "2", and so on. Objects are matched by
 * reference identity, not Equals.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace JsonFx
{
	public class ReferenceCache : IReferenceCache
	{
		readonly Dictionary<object, Dictionary<string, object>> mCache = new Dictionary<object, Dictionary<string, object>>();
		int mReferenceCount;

		private Dictionary<string, object> ResolveContext(object context)
		{
			// Even lookups such as Resolve or ContainsReference create an empty table for a
			// context not seen before.
			if (!mCache.ContainsKey(context))
			{
				mCache.Add(context, new Dictionary<string, object>());
			}
			return mCache[context];
		}

		private string GenerateReference()
		{
			mReferenceCount++;
			return mReferenceCount.ToString(CultureInfo.InvariantCulture);
		}

		#region IReferenceCache Implementation
		public bool IsCached(object context, object target, out string reference)
		{
			reference = null;
			var referrables = ResolveContext(context);
			// This is a linear scan of the context's table; when nothing matches, FirstOrDefault
			// returns a default pair whose Key is null.
			var entry = referrables.FirstOrDefault(kvp => ReferenceEquals(kvp.Value, target));
			if (entry.Key == null)
				return false;
			reference = entry.Key;
			return true;
		}

		public string AddObject(object context, object target)
		{
			string reference;
			if (IsCached(context, target, out reference))
			{
				return reference;
			}
			var referrables = ResolveContext(context);
			reference = GenerateReference();
			referrables.Add(reference, target);
			return reference;
		}

		public object Resolve(object context, string reference)
		{
			var referrables = ResolveContext(context);
			object obj;
			referrables.TryGetValue(reference, out obj);
			return obj;
		}

		public bool ContainsReference(object context, string reference)
		{
			var referrables = ResolveContext(context);
			return referrables.ContainsKey(reference);
		}

		public void AddReference(object context, string reference, object target)
		{
			// An existing reference keeps its first target, and the new target is silently
			// ignored.
			if (ContainsReference(context, reference))
			{
				return;
			}
			var referrables = ResolveContext(context);
			referrables.Add(reference, target);
		}
		#endregion
	}
}
