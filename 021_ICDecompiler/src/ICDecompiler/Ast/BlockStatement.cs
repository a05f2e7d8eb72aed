/*
 * Statement node that starts with an empty expression list; the visitor walks that list, which is
 * where evaluation failures get caught.
 */
using System;

namespace ICDecompiler.Ast
{
    [Serializable]
    public class BlockStatement : Statement
    {
        public BlockStatement() : base()
        {
            Expressions = new ExpressionList();
        }

        public override NodeType NodeType
        {
            get { return NodeType.BlockStatement; }
        }

        public ExpressionList Expressions { get; set; }
    }
}
