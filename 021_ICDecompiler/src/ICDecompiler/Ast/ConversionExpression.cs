/*
 * Tree node for an IL conversion applied to one argument expression, recording the Cecil opcode;
 * the base visitor treats it as a leaf and does not descend into Argument.
 */
using Mono.Cecil.Cil;
using System;

namespace ICDecompiler.Ast
{
    [Serializable]
    public class ConversionExpression : Expression
    {
        public Code ILCode { get; private set; }
        public Expression Argument { get; private set; }

        public ConversionExpression(Code ilcode, Expression argument) : base()
        {
            ILCode = ilcode;
            Argument = argument;
        }

        public override NodeType NodeType
        {
            get { return NodeType.ConversionExpression; }
        }
    }
}
