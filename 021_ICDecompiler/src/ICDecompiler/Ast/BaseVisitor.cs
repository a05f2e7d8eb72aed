/*
 * Walks the expression tree. Visit(INode) switches on NodeType and hands each node to a typed
 * overload. The overloads for composite nodes (array index, assignment, block, field reference,
 * method call, new object) recurse into their children, while leaf overloads do nothing, so
 * subclasses override only what they need. Children typed as Expression bind to Visit(INode) at
 * compile time, so every child goes back through the switch. Expression lists are where evaluation
 * failures are caught and recorded on the expression's Issue, then either absorbed or rethrown
 * depending on a shared flag, and CreateObject builds runtime instances from constructor
 * arguments.
 */
using System;

namespace ICDecompiler.Ast
{
    public abstract class BaseVisitor
    {
        protected bool _BeginInitOrSuspendLayoutSeen = false;
        /// <summary>
        /// Starts true and is cleared by the first expression list visited, so only a list entered
        /// while it is still true absorbs NonEvaluatableExpressionException.
        /// </summary>
        private bool _RootExpressionList = true;

        /// <summary>
        /// A null node throws NullReferenceException when NodeType is read. Each as-cast selects
        /// the typed overload at compile time, and PopExpression maps to the PopStatement overload.
        /// Type definition, function reference, invalid and unlisted node types are ignored.
        /// </summary>
        protected virtual void Visit(INode node)
        {
            switch (node.NodeType)
            {
                case NodeType.ArrayIndexExpression:
                    Visit(node as ArrayIndexExpression);
                    break;
                case NodeType.AssignExpression:
                    Visit(node as AssignExpression);
                    break;
                case NodeType.BlockStatement:
                    Visit(node as BlockStatement);
                    break;
                case NodeType.FieldReferenceExpression:
                    Visit(node as FieldReferenceExpression);
                    break;
                case NodeType.LiteralExpression:
                    Visit(node as LiteralExpression);
                    break;
                case NodeType.LocalVariableExpression:
                    Visit(node as LocalVariableExpression);
                    break;
                case NodeType.LocalVariableReferenceExpression:
                    Visit(node as LocalVariableReferenceExpression);
                    break;
                case NodeType.MethodCallExpression:
                    Visit(node as MethodCallExpression);
                    break;
                case NodeType.NewObjectExpression:
                    Visit(node as NewObjectExpression);
                    break;
                case NodeType.ThisReferenceExpression:
                    Visit(node as ThisReferenceExpression);
                    break;
                case NodeType.TypeOfExpression:
                    Visit(node as TypeOfExpression);
                    break;
                case NodeType.NewArrayExpression:
                    Visit(node as NewArrayExpression);
                    break;
                case NodeType.ConversionExpression:
                    Visit(node as ConversionExpression);
                    break;
                case NodeType.BinaryOperationExpression:
                    Visit(node as BinaryOperationExpression);
                    break;
                case NodeType.PopExpression:
                    Visit(node as PopStatement);
                    break;
                case NodeType.LoadFieldAddressExpression:
                    Visit(node as LoadFieldAddressExpression);
                    break;
                case NodeType.TypeDefinitionExpression:
                    break;
                case NodeType.FunctionReferenceExpression:
                    break;
                case NodeType.InvalidExpression:
                    break;
                default:
                    break;
            }
        }

        protected virtual void Visit(NewArrayExpression expression)
        {
        }

        protected virtual void Visit(ArrayIndexExpression expression)
        {
            Visit(expression.Array);
            Visit(expression.Indices);
        }

        protected virtual void Visit(LiteralExpression expression)
        {
        }

        protected virtual void Visit(TypeOfExpression expression)
        {
        }

        protected virtual void Visit(LocalVariableExpression expression)
        {
        }

        protected virtual void Visit(LocalVariableReferenceExpression expression)
        {
        }

        protected virtual void Visit(ThisReferenceExpression expression)
        {
        }

        protected virtual void Visit(BlockStatement statement)
        {
            Visit(statement.Expressions);
        }

        protected virtual void Visit(AssignExpression expression)
        {
            Visit(expression.Target);
            Visit(expression.Value);
        }

        protected virtual void Visit(FieldReferenceExpression expression)
        {
            Visit(expression.TargetObject);
        }

        protected virtual void Visit(ExpressionList expressionList)
        {
            // The flag is read before it is cleared, so this list's catch behaviour is fixed on
            // entry while every nested list sees false.
            bool savedrootlist = _RootExpressionList;
            _RootExpressionList = false;
            foreach (Expression expression in expressionList)
            {
                // Each element is guarded on its own: a ForbiddenLocationException skips just that
                // element at any nesting level, and the loop continues with the next one.
                try
                {
                    Visit(expression);
                }
                catch (NonEvaluatableExpressionException expr)
                {
                    // The reason is stored on the list element being visited, not on the inner
                    // node that threw, so the issue shows up at the list entry.
                    if (expr.Reason != null)
                    {
                        expression.Issue = expr.Reason;
                    }

                    if (!savedrootlist)
                    {
                        // Throw if caught by within a (nested) statement; eventually caught in a Block.
                        throw;
                    }
                }
                catch (ForbiddenLocationException)
                {
                }
            }
        }

        protected virtual void Visit(MethodCallExpression expression)
        {
            Visit(expression.TargetObject);
            Visit(expression.Arguments);
        }

        /// <summary>
        /// Returns null for a null type or when construction fails, apart from the single retry
        /// path below; that retry can change args in place.
        /// </summary>
        protected static object CreateObject(Type type, object[] args)
        {
            object result = null;

            if (type == null)
            {
                return result;
            }

            try
            {
                result = Activator.CreateInstance(type, args);
            }
            catch
            {
                // Only a five-argument System.Drawing.Font request gets a second attempt, because
                // the default binder will not narrow a boxed int to a byte parameter. Every other
                // type returns null after the first failure.
                if (type.FullName.Equals("System.Drawing.Font") && (args.Length == 5))
                {
                    try
                    {
                        // Unboxing with (int) throws if args[4] is not a boxed int, for example if
                        // it is already a byte, and the method then returns null.
                        args[4] = (byte)(int)args[4]; // unbox GDI character set value
                    }
                    catch (Exception)
                    {
                        return result;
                    }

                    System.Reflection.ConstructorInfo[] info = type.GetConstructors();
                    // Tries each constructor with five parameters and keeps the first one that
                    // succeeds; if none does, result stays null.
                    foreach (var constructorInfo in info)
                    {
                        int paramLength = constructorInfo.GetParameters().Length;
                        if (paramLength == args.Length)
                        {
                            try
                            {
                                result = constructorInfo.Invoke(args);
                                break;
                            }
                            catch
                            {
                            }
                        }
                    }
                }

                return result;
            }

            return result;
        }

        protected virtual void Visit(NewObjectExpression expression)
        {
            Visit(expression.Arguments);
        }

        protected virtual void Visit(BinaryOperationExpression expression)
        {
        }

        protected virtual void Visit(PopStatement expression)
        {
        }

        protected virtual void Visit(ConversionExpression expression)
        {
        }

        protected virtual void Visit(LoadFieldAddressExpression expression)
        {
        }
    }
}
