/*
 * Tree node for a two-operand IL operation, keeping the Cecil opcode, its display name and both
 * operand expressions, all fixed at construction.
 */
using Mono.Cecil.Cil;
using System;

namespace ICDecompiler.Ast
{
    [Serializable]
    public class BinaryOperationExpression : Expression
    {
        public string Instruction { get; private set; }
        public Code ILCode { get; private set; }
        public Expression Op1 { get; private set; }
        public Expression Op2 { get; private set; }

        /// <summary>
        /// Operands are stored unchecked, and the base visitor never walks Op1 or Op2.
        /// </summary>
        public BinaryOperationExpression(Code ilcode, string name, Expression op1, Expression op2) : base()
        {
            ILCode = ilcode;
            Instruction = name;
            Op1 = op1;
            Op2 = op2;
        }

        public override NodeType NodeType
        {
            get { return NodeType.BinaryOperationExpression; }
        }
    }
}
