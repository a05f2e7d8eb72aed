/*
 * Tree node for indexing an array: an Array expression plus a list of index expressions, reported
 * to visitors as NodeType.ArrayIndexExpression.
 */
using System;

namespace ICDecompiler.Ast
{
    [Serializable]
    public class ArrayIndexExpression : Expression
    {
        public ExpressionList Indices { get; internal set; }

        public Expression Array { get; internal set; }

        public ArrayIndexExpression()
            : base()
        {
            Indices = new ExpressionList();
        }

        /// <summary>
        /// Unlike the parameterless constructor, this keeps whatever list is passed, including
        /// null.
        /// </summary>
        public ArrayIndexExpression(Expression array, ExpressionList indices)
        {
            Array = array;
            Indices = indices;
        }

        public override NodeType NodeType
        {
            get { return NodeType.ArrayIndexExpression; }
        }
    }
}
