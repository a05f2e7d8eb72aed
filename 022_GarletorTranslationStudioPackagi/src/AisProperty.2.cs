/*
 * Holds one property name and value read from a settings mapping.
 */
using System;

namespace Garletor.TranslationStudio.Packaging.WorldServer
{
    public class AisProperty
    {
        public String Name { get; set; }
        public String Value { get; set; }
    }
}
