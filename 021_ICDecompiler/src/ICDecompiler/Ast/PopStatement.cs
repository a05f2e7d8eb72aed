/*
 * Expression node with no data that reports PopExpression; the visitor routes it to its empty
 * PopStatement overload.
 */
using Mono.Cecil.Cil;
using System;

namespace ICDecompiler.Ast
{
    [Serializable]
    public class PopStatement : Expression
    {
        public override NodeType NodeType
        {
            get { return NodeType.PopExpression; }
        }

        public PopStatement()
        {
        }
    }
}
