/*
 * Tree node for an assignment, holding the Target being written and the Value expression assigned
 * to it.
 */
using System;

namespace ICDecompiler.Ast
{
    [Serializable]
    public class AssignExpression : Expression
    {
        public AssignExpression(Expression target, Expression value)
        {
            Target = target;
            Value = value;
        }

        /// <summary>
        /// Leaves Target and Value null until internal code sets them.
        /// </summary>
        public AssignExpression()
        {
        }

        public Expression Target { get; internal set; }

        public Expression Value { get; internal set; }

        public override NodeType NodeType
        {
            get { return NodeType.AssignExpression; }
        }
    }
}
