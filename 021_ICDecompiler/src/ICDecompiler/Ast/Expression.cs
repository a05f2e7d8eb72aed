/*
 * Base for expression nodes; Issue receives the failure reasons recorded while visiting expression
 * lists.
 */
using System;

namespace ICDecompiler.Ast
{
    [Serializable]
    public abstract class Expression : INode
    {
        public abstract NodeType NodeType { get; }

        public Expression()
        {
        }

        public string Issue { get; set; }
    }
}
