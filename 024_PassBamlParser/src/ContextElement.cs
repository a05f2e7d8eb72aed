/*
 * Holds one frame of a building context: its context kind, the Property that opened it when one is
 * given, and a Uid slot filled separately.
 */
using ContextType = Pass.BamlParser.ClrObjectBuilder.BuildingContextType;
using System;

namespace Pass.BamlParser
{
    internal class ContextElement
    {
        public ContextElement(ContextType type)
        {
            Type = type;
        }

        public ContextElement(ContextType type, Property property)
        {
            Type = type;
            Property = property;
        }

        public ContextType Type;
        public Property Property;
        public string Uid;
    }
}
