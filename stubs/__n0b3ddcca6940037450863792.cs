// Stand-in for the engine's own base class of the type bindings. The engine is the host that
// loads the bindings and is not part of this project; this plain class only lets them build and
// run. Its name is the engine's hidden name and is kept as it is.
namespace UnityEngine.Internal {
    
    /// <summary>
    /// Base of every binding: GetSystemType gives the bound type, and CreateInstance gives a new
    /// instance of it, or null where a binding does not override it.
    /// </summary>
    public abstract class __n0b3ddcca6940037450863792 {
        
        public virtual object CreateInstance() {
            return null;
        }
        
        public abstract System.Type GetSystemType();
    }
}
