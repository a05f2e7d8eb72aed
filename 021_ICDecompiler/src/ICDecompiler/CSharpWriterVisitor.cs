/*
 * Renders a BlockStatement as C# text, wrapping keywords, literals, method names and error markers
 * in tags from ReflectionHelper.HTMLHelper. BaseVisitor dispatches each node to one of these Visit
 * overloads, and each overload appends to a single StringBuilder. Nodes hold tokens, so each
 * overload resolves names through the MetadataTokenContainer given to the constructor. That
 * container must be the one used while the tree was built. _initLocalsMap makes the type name
 * appear only at the first printed use of each local. Neither the buffer nor the map is ever
 * cleared, so a second ToCSharp call returns the earlier text as well and skips declarations
 * already made.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ICDecompiler.Ast;
using TelneRo;

namespace ICDecompiler
{
    public class CSharpWriterVisitor : BaseVisitor
    {
        #region fields

        /// <summary>
        /// Collects all output for the instance's lifetime; ToCSharp returns its whole contents.
        /// </summary>
        StringBuilder _buffer = new StringBuilder();
        /// <summary>
        /// Maps a local's Index to whether it has been declared in the output; the key is the index
        /// alone, not the name or type.
        /// </summary>
        Dictionary<int, bool> _initLocalsMap = new Dictionary<int, bool>();
        MetadataTokenContainer _MetadataTokenContainer;
        /// <summary>
        /// The indent is written at the start and after every statement's line break, so the result
        /// ends with a trailing indent.
        /// </summary>
        String _Spaces;

        #endregion

        #region methods

        public CSharpWriterVisitor(MetadataTokenContainer mtc)
        {
            this._MetadataTokenContainer = mtc;
        }

        public string ToCSharp(BlockStatement statement, string spaces)
        {
            _Spaces = spaces;
			_buffer.Append(_Spaces);
			Visit(statement);
            return _buffer.ToString();
        }

        protected override void Visit(NewArrayExpression expression)
        {
            _buffer.Append(ReflectionHelper.HTMLHelper.TagPair(ReflectionHelper.HTMLHelper.HTMLTag.Keyword, "new "));
            // The lookup uses as, so a token whose payload is not a TypeMetadata gives null, and
            // reading DeclaringType then throws.
            TypeMetadata tmd = _MetadataTokenContainer.GetData(expression.ElementTypeToken) as TypeMetadata;
            _buffer.Append(ResNameMapper.FullNameToName(tmd.DeclaringType));
            _buffer.Append("[");
            Visit(expression.Dimension);
            _buffer.Append("]");
            // An empty initializer prints only "new T[n]"; one holding a and b prints "new T[n] {
            // a, b } " with a trailing space.
            if (expression.Initializer.Count > 0)
            {
                _buffer.Append(" { ");
                for (int i = 0; i < expression.Initializer.Count; i++)
                {
                    Visit(expression.Initializer[i]);
                    if (i + 1 < expression.Initializer.Count)
                    {
                        _buffer.Append(", ");
                    }
                }
                _buffer.Append(" } ");
            }
        }

        protected override void Visit(ArrayIndexExpression expression)
        {
            Visit(expression.Array);
            _buffer.Append("[");
            // Indices is visited as a single node, so whatever its Visit prints goes between one
            // pair of brackets.
            Visit(expression.Indices);
            _buffer.Append("]");
        }

        protected override void Visit(TypeOfExpression expression)
        {
            _buffer.Append(ReflectionHelper.HTMLHelper.TagPair(ReflectionHelper.HTMLHelper.HTMLTag.Keyword, "typeof") + "(");
            // Any exception from the lookup or the name mapping, including a null tmd, prints the
            // placeholder text, so the rest of the statement is still written.
            try
            {
                TypeMetadata tmd = _MetadataTokenContainer.GetData(expression.TypeDefinitionToken) as TypeMetadata;
                _buffer.Append(ResNameMapper.RelaxedFullNameToName(tmd.DeclaringType));
            }
            catch
            {
                _buffer.Append("Unresolved Type!");
            }
            _buffer.Append(")");
        }

        protected override void Visit(AssignExpression expression)
        {
            Visit(expression.Target);
            _buffer.Append(" = ");
            Visit(expression.Value);
        }

        protected override void Visit(FieldReferenceExpression expression)
        {
            // A field with no target object is static, so it is qualified by its declaring type.
            if (expression.TargetObject == null)
            {
                TypeMetadata tmd = _MetadataTokenContainer.GetData(expression.FieldToken) as TypeMetadata;
                _buffer.Append(ResNameMapper.RelaxedFullNameToName(tmd.DeclaringType));
            }
            else
            {
                Visit(expression.TargetObject);
            }
            _buffer.Append(".");
            _buffer.Append(expression.Name);
        }

        protected override void Visit(ThisReferenceExpression expression)
        {
            _buffer.Append("this");
        }

        protected override void Visit(LiteralExpression expression)
        {
            if (expression.Value == null)
            {
                _buffer.Append(ReflectionHelper.HTMLHelper.TagPair(ReflectionHelper.HTMLHelper.HTMLTag.Primitive, "null"));
                return;
            }
            TypeCode tc = Type.GetTypeCode(expression.Value.GetType());
            switch (tc)
            {
                // The value's text is put between quotes with no other change, so the char a
                // prints as 'a' and the string ab prints as "ab".
                case TypeCode.Char:
                    _buffer.Append(ReflectionHelper.HTMLHelper.TagPair(ReflectionHelper.HTMLHelper.HTMLTag.Primitive, "'" + expression.Value + "'"));
                    break;
                case TypeCode.String:
                    _buffer.Append(ReflectionHelper.HTMLHelper.TagPair(ReflectionHelper.HTMLHelper.HTMLTag.Primitive, "\"" + expression.Value.ToString() + "\""));
                    break;
                default:
                    _buffer.Append(ReflectionHelper.HTMLHelper.TagPair(ReflectionHelper.HTMLHelper.HTMLTag.Primitive, expression.Value.ToString()));
                    break;
            }
        }

        protected override void Visit(BlockStatement statement)
        {
            foreach (Expression expression in statement.Expressions)
            {
                if (expression.Issue != null)
                {
                    // An issue is split at tabs: the first part becomes the "// " comment text,
                    // and the second part, if present, goes to TagPair as an extra argument. For
                    // example, "msg\tinfo" gives the comment "// msg" with info; without a tab,
                    // null is passed.
                    string[] lines = expression.Issue.Split(new char[] { '\t' });
                    
                    
                    _buffer.AppendLine(ReflectionHelper.HTMLHelper.TagPair(ReflectionHelper.HTMLHelper.HTMLTag.ExceptionTag , ReflectionHelper.HTMLHelper.TagPair(ReflectionHelper.HTMLHelper.HTMLTag.CommentTag, (lines.Length > 1) ? lines[1] : null, "// " + lines[0])));
                    _buffer.Append(_Spaces);
                }
                if (expression.Issue != null)
                {
                    // The statement and its semicolon sit inside the error tag, and the comment
                    // line above stays outside it.
                    _buffer.Append(ReflectionHelper.HTMLHelper.StartTag(ReflectionHelper.HTMLHelper.HTMLTag.ErrorTag));
                }
                Visit(expression);
                _buffer.Append(";");
                if (expression.Issue != null)
                {
                    _buffer.Append(ReflectionHelper.HTMLHelper.EndTag(ReflectionHelper.HTMLHelper.HTMLTag.ErrorTag));
                }

                _buffer.AppendLine();
                _buffer.Append(_Spaces);
            }
        }

        protected override void Visit(LocalVariableExpression expression)
        {
            VariableMetadata md = _MetadataTokenContainer.GetData(expression.LocalVarToken) as VariableMetadata;
            // The first visit of an index prints the type name before the variable name, which
            // turns it into a declaration; later visits print only the name.
            if (IsLocalVarInitilalized(md.Index) == false)
            {
                _buffer.Append(ResNameMapper.RelaxedFullNameToName(md.TypeFullName));
                _buffer.Append(" ");
                _initLocalsMap[md.Index] = true;
            }
            _buffer.Append(md.Name);
        }

        /// <summary>
        /// Uses the same logic and map as LocalVariableExpression, so a local declares itself at
        /// whichever of the two forms reaches it first.
        /// </summary>
        protected override void Visit(LocalVariableReferenceExpression expression)
        {
            VariableMetadata md = _MetadataTokenContainer.GetData(expression.LocalVarToken) as VariableMetadata;
            if (IsLocalVarInitilalized(md.Index) == false)
            {
                _buffer.Append(ResNameMapper.RelaxedFullNameToName(md.TypeFullName));
                _buffer.Append(" ");
                _initLocalsMap[md.Index] = true;
            }
            _buffer.Append(md.Name);
        }

        protected override void Visit(LoadFieldAddressExpression expression)
        {
            Visit(expression.Value);
			// The looked-up payload is discarded; only Value and Name reach the output.
			_MetadataTokenContainer.GetData(expression.FieldToken);
			_buffer.Append("." + expression.Name);
        }

        private bool IsLocalVarInitilalized(int index)
        {
            // True only when the index is present and mapped to true; the writer stores only true.
            return _initLocalsMap.ContainsKey(index) && _initLocalsMap[index] == true;
        }

        protected override void Visit(NewObjectExpression expression)
        {
            _buffer.Append(ReflectionHelper.HTMLHelper.TagPair(ReflectionHelper.HTMLHelper.HTMLTag.Keyword, "new "));
            // A direct cast is used here, so a token that maps to another payload type throws
            // InvalidCastException rather than giving null.
            _buffer.Append(ResNameMapper.RelaxedFullNameToName(((TypeMetadata)_MetadataTokenContainer.GetData(expression.ObjectToken)).DeclaringType));
            _buffer.Append("(");
            // The decompiler keeps arguments last first, so they are printed from the end.
            for (int i = expression.Arguments.Count - 1; i >= 0; i--)
            {
                Visit(expression.Arguments[i]);
                if (i > 0)
                {
                    _buffer.Append(", ");
                }
            }
            _buffer.Append(")");
        }

        protected override void Visit(MethodCallExpression expression)
        {
            // With no target, such as a static call, only the method name is printed, with no
            // qualifier.
            if (expression.TargetObject != null)
            {
                Visit(expression.TargetObject);
                _buffer.Append(".");
            }

            bool setterCall = false;
            string name = ((MethodCallMetadata)_MetadataTokenContainer.GetData(expression.Token)).MethodName;
            // A method named set_Text with exactly one argument prints as "Text = arg"; a set_
            // method with any other argument count keeps its full name and call syntax.
            if (name.StartsWith("set_") && expression.Arguments.Count == 1)
            {
                name = name.Substring(4);
                setterCall = true;
            }

            _buffer.Append(ReflectionHelper.HTMLHelper.TagPair(ReflectionHelper.HTMLHelper.HTMLTag.Cast, name));
            if (setterCall == true)
            {
                _buffer.Append(" = ");
                Visit(expression.Arguments[0]);
            }
            else
            {
                _buffer.Append("(");
                // The decompiler keeps arguments last first, so they are printed from the end.
                for (int i = expression.Arguments.Count - 1; i >= 0; i--)
                {
                    Visit(expression.Arguments[i]);
                    if (i > 0)
                    {
                        _buffer.Append(", ");
                    }
                }
                _buffer.Append(")");
            }
        }

        protected override void Visit(BinaryOperationExpression expression)
        {
            // Only direct operands that are themselves binary operations get parentheses, so a + b
            // used as Op1 of * prints as "(a + b) * c", while other nodes are never wrapped.
            bool group1 = expression.Op1 is BinaryOperationExpression;
            bool group2 = expression.Op2 is BinaryOperationExpression;
            if (group1) _buffer.Append("(");
            Visit(expression.Op1);
            if (group1) _buffer.Append(")");
            // The operator is printed as whatever the Instruction text holds. Nested operations
            // are wrapped in parentheses so their grouping is kept.
            _buffer.Append(" " + expression.Instruction + " ");
            if (group2) _buffer.Append("(");
            Visit(expression.Op2);
            if (group2) _buffer.Append(")");
        }

        #endregion
    }
}
