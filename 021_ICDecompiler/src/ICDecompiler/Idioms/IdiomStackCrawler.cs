using System;
using System.Collections.Generic;
using ICDecompiler.Ast;

namespace ICDecompiler.Idioms
{
    /// <summary>
    /// Folds compiler idioms on the decompiler's output stack into the expressions they stand for.
    /// </summary>
    public static class IdiomStackCrawler
    {
        /// <summary>
        /// After an array element store (arrayStore), "array[i] = value" on top of the new array
        /// it stores into becomes element i of that array's initializer: the array initializer
        /// idiom "newarr; dup; index; value; stelem".
        /// </summary>
        public static void Perform(Stack<INode> stack, MetadataTokenContainer mtc, bool arrayStore)
        {
            if (!arrayStore || stack.Count < 2)
            {
                return;
            }
            AssignExpression assign = stack.Peek() as AssignExpression;
            if (assign == null)
            {
                return;
            }
            ArrayIndexExpression target = assign.Target as ArrayIndexExpression;
            if (target == null || target.Indices.Count != 1 || !(target.Indices[0] is LiteralExpression))
            {
                return;
            }
            INode[] nodes = stack.ToArray();
            NewArrayExpression array = nodes[1] as NewArrayExpression;
            if (array == null || !ReferenceEquals(array, target.Array))
            {
                return;
            }
            int index = Convert.ToInt32((target.Indices[0] as LiteralExpression).Value);
            if (index < 0 || index > array.Initializer.Count)
            {
                return;
            }
            stack.Pop();
            if (index == array.Initializer.Count)
            {
                array.Initializer.Add(assign.Value);
            }
            else
            {
                array.Initializer[index] = assign.Value;
            }
        }
    }
}
