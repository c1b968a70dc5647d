/*
 * Reports JsonToken through GetSystemType. An empty public constructor sits beside it, and
 * CreateInstance stays with the base class.
 */
namespace UnityEngine.Internal.Types {
    
    using System;
    using JsonFx.Json;
    using UnityEngine;
    
    public sealed class JsonTokenBinding : UnityEngine.Internal.__n0b3ddcca6940037450863792 {
        
        public JsonTokenBinding() {
        }
        
        public override System.Type GetSystemType() {
            return typeof(JsonToken);
        }
    }
}
