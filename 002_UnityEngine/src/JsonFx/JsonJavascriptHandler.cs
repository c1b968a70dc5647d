namespace JsonFx {
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class JsonJavascriptHandlerAttribute : Attribute {
        public static bool IsJSHandler(object value) {
			if (value == null)
				return false;

            MemberInfo member = value as MemberInfo;
            if (member != null) {
                // Member results are cached, and inherited declarations count too.
                return dict.GetOrAdd(member, a=>a.IsDefined(typeof(JsonJavascriptHandlerAttribute), true));
            }

            System.Type type = value.GetType();
            ICustomAttributeProvider provider = null;
            if (type.IsEnum) {
                // An enum constant's attribute sits on the field of that name; a value matching no
                // named constant has no such field, so it is no handler.
                string name = System.Enum.GetName(type, value);
                if (name == null)
                    return false;
                provider = type.GetField(name);
            } else {
                provider = value as ICustomAttributeProvider;
            }
            if (provider == null) {
                throw new ArgumentException();
            }
            return provider.IsDefined(typeof(JsonJavascriptHandlerAttribute), true);
		}
		
		private static ExtendedDictionary<MemberInfo, bool> dict = new ExtendedDictionary<MemberInfo, bool>();
    }

    public class ExtendedDictionary<T, R> : Dictionary<T, Result<R>> {
        public delegate R AddingFunction(T a_key);
        System.Threading.ReaderWriterLock rwLock = new System.Threading.ReaderWriterLock();
        /// <summary>   
        /// Either adds a value to a dictionary, or return's it if already added.
        /// </summary>
        /// <param name="a_key">Key to look up</param>
        /// <param name="a_function">Function that is run if the value has not been added to the dictionary</param>
        public R GetOrAdd(T a_key, AddingFunction a_function) {      
            rwLock.AcquireReaderLock(System.Threading.Timeout.Infinite);
            try {
                // now that we have the lock, check for an existing entry
                Result<R> cacheEntry;
                if (TryGetValue(a_key, out cacheEntry)) {
                    return cacheEntry.RealResult;
                }

                System.Threading.LockCookie upgradeCookie = rwLock.UpgradeToWriterLock(System.Threading.Timeout.Infinite);
                try {
                    // someone might have added an entry during the upgrade
                    Result<R> double_cacheEntry;
                    // UpgradeToWriterLock can let go of the reader lock while waiting, so another
                    // thread may have added this key meanwhile, and Add would throw on a
                    // duplicate.
                    if (TryGetValue(a_key, out double_cacheEntry)) {
                        return double_cacheEntry.RealResult;
                    }
                    // This runs under the writer lock, so it runs once per key; if it throws,
                    // nothing is stored.
                    Result<R> resultToAdd = new Result<R>(a_function(a_key));
                    // add the entry
                    Add(a_key, resultToAdd);
                    // return the correct value
                    return resultToAdd.RealResult;
                } finally {
                    // Downgrading restores the reader lock taken above, so the outer
                    // ReleaseReaderLock stays balanced.
                    rwLock.DowngradeFromWriterLock(ref upgradeCookie);
                }
            } finally {
                rwLock.ReleaseReaderLock();
            }
        }
    }

    public class Result<T> {
        internal T RealResult;
        public Result(T a_realResult){
            RealResult = a_realResult;
        }
    }
}
