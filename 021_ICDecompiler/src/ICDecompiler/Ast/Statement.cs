/*
 * Abstract base for statement nodes, which, like expressions, expose only NodeType.
 */
using System;

namespace ICDecompiler.Ast
{
    [Serializable]
    public abstract class Statement : INode
    {
        protected Statement()
        {
        }

        public abstract NodeType NodeType { get; }
    }
}
