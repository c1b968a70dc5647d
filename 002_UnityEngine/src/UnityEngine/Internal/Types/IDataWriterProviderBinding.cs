/*
 * Reports IDataWriterProvider through GetSystemType, its only override, so CreateInstance stays
 * with the base class.
 */
namespace UnityEngine.Internal.Types {
    
    using System;
    using JsonFx.Json;
    using UnityEngine;
    
    public sealed class IDataWriterProviderBinding : UnityEngine.Internal.__n0b3ddcca6940037450863792 {
        
        public override System.Type GetSystemType() {
            return typeof(IDataWriterProvider);
        }
    }
}
