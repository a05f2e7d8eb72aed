using Mono.Cecil;
using System;

namespace ICDecompiler.Ast
{
    /// <summary>
    /// A call of a method on TargetObject (null for a static call). Arguments are in the order the
    /// decompiler pops them, the last argument first; Token names the call's MethodCallMetadata.
    /// </summary>
    [Serializable]
    public class MethodCallExpression : Expression
    {
        public uint Token { get; private set; }

        public ExpressionList Arguments { get; private set; }

        public Expression TargetObject { get; private set; }

        public MethodCallExpression(MetadataTokenContainer mtc, MethodReference method, string methodName, ExpressionList arguments, Expression targetObject)
            : base()
        {
            Token = mtc.Add(method, methodName);
            Arguments = arguments;
            TargetObject = targetObject;
        }

        public override NodeType NodeType
        {
            get { return NodeType.MethodCallExpression; }
        }
    }
}
