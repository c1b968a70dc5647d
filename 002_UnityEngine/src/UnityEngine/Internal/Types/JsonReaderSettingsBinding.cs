/*
 * Pairs JsonReaderSettings with the base binding type: CreateInstance returns a new one built from
 * UIntPtr.Zero, and GetSystemType returns its Type.
 */
namespace UnityEngine.Internal.Types {
    
    using System;
    using JsonFx.Json;
    using UnityEngine;
    
    public sealed class JsonReaderSettingsBinding : UnityEngine.Internal.__n0b3ddcca6940037450863792 {
        
        public override object CreateInstance() {
            return new JsonReaderSettings(UIntPtr.Zero);
        }
        
        public override System.Type GetSystemType() {
            return typeof(JsonReaderSettings);
        }
    }
}
