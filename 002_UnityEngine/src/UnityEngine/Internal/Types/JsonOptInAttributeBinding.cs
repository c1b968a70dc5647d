/*
 * Reports JsonOptInAttribute through GetSystemType. Apart from an empty public constructor,
 * CreateInstance stays with the base class.
 */
namespace UnityEngine.Internal.Types {
    
    using System;
    using JsonFx.Json;
    using UnityEngine;
    
    public sealed class JsonOptInAttributeBinding : UnityEngine.Internal.__n0b3ddcca6940037450863792 {
        
        public JsonOptInAttributeBinding() {
        }
        
        public override System.Type GetSystemType() {
            return typeof(JsonOptInAttribute);
        }
    }
}
