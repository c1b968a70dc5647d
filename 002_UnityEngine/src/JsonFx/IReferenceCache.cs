/*
 * Maps objects to string references within a context, so a repeated object gets one reference that
 * later resolves back to it.
 */
namespace JsonFx
{
	public interface IReferenceCache
	{
		bool IsCached(object context, object target, out string reference);

		string AddObject(object context, object target);

		object Resolve(object context, string reference);

		bool ContainsReference(object context, string reference);

		void AddReference(object context, string reference, object target);
	}
}
