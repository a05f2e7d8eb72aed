/*
 * Signals a BAML parse failure, with or without a message.
 */
using System;

namespace Pass.BamlParser
{
    public class BamlParseException : Exception
    {
        public BamlParseException() : base() { }
        public BamlParseException(string message) : base(message) { }
    }
}
