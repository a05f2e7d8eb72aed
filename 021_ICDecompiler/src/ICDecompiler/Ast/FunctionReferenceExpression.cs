/*
 * Node built from a Cecil method definition that it does not store; it reports
 * NodeType.InvalidExpression, so the base visitor ignores it.
 */
using Mono.Cecil;
using System;

namespace ICDecompiler.Ast
{
    [Serializable]
    class FunctionReferenceExpression : Expression
    {
        public FunctionReferenceExpression(MethodDefinition method) : base()
        {
        }

        public override NodeType NodeType
        {
            get { return NodeType.InvalidExpression; }
        }
    }
}
