/*
 * Node carrying an optional Reason string, which is null from the parameterless constructor;
 * Visit(INode) does nothing for its node type.
 */
using Mono.Cecil.Cil;

namespace ICDecompiler.Ast
{
    public class InvalidExpression : Expression
    {
        public string Reason { get; private set; }

        public InvalidExpression() : base()
        {
            Reason = null;
        }

        public InvalidExpression(string reason) : base()
        {
            Reason = reason;
        }

        public override NodeType NodeType
        {
            get { return NodeType.InvalidExpression; }
        }
    }
}
