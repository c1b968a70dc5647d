/*
 * Binds BoundInstanceType. The explicit constructor does no setup, CreateInstance returns a fresh
 * BoundInstanceType built from 0u, and GetSystemType returns that type.
 */
namespace UnityEngine.Internal.Types {
    
    using System;
    using UnityEngine;
    
    public sealed class GlobalTypeBinding : UnityEngine.Internal.__n0b3ddcca6940037450863792 {
        
        public GlobalTypeBinding() {
        }
        
        public override object CreateInstance() {
            return new BoundInstanceType(0u);
        }
        
        public override System.Type GetSystemType() {
            return typeof(BoundInstanceType);
        }
    }
}
