/*
 * Node that wraps a Cecil type reference in an UnresolvedTypeDefinition holder and reports
 * UnresolvableTypeDefinitionExpression, a node type that Visit(INode) does not list and so
 * ignores.
 */
using Mono.Cecil;
using System;

namespace ICDecompiler.Ast
{
    [Serializable]
    public class UnresolvedTypeDefinitionExpression : Expression
    {
        public UnresolvedTypeDefinition TypeDefinition { get; private set; }

        public UnresolvedTypeDefinitionExpression(TypeReference type) : base()
        {
            TypeDefinition = new UnresolvedTypeDefinition(type);
        }

        public override NodeType NodeType
        {
            get { return NodeType.UnresolvableTypeDefinitionExpression; }
        }
    }

    /// <summary>
    /// Holder whose public TypeReference field is read by one of the TypeOfExpression constructors.
    /// </summary>
    public class UnresolvedTypeDefinition
    {
        public TypeReference TypeReference;

        public UnresolvedTypeDefinition(TypeReference tr)
        {
            TypeReference = tr;
        }
    }
}
