/*
 * Node wrapping a resolved Cecil type definition; Visit(INode) ignores its node type, so the base
 * visitor never descends into it.
 */
using Mono.Cecil;
using System;

namespace ICDecompiler.Ast
{
    [Serializable]
    public class TypeDefinitionExpression : Expression
    {
        public TypeDefinition TypeDefinition { get; private set; }

        public TypeDefinitionExpression(TypeDefinition type) : base()
        {
            TypeDefinition = type;
        }

        public override NodeType NodeType
        {
            get { return NodeType.TypeDefinitionExpression; }
        }
    }
}
