/*
 * Array-creation node holding a dimension expression, an initially empty initializer list, and the
 * token registered for the element type.
 */
using Mono.Cecil;
using System;

namespace ICDecompiler.Ast
{
    [Serializable]
    public class NewArrayExpression : Expression
    {
        public NewArrayExpression(MetadataTokenContainer mtc, TypeReference elementType, Expression dimension) : base()
        {
            Dimension = dimension;
            // The scope name is the referenced assembly's full name or, for a type in a module,
            // the module's own assembly name; any other scope kind leaves mdesc null, and the next
            // line throws.
            string sc = null;
            var ansc = elementType.Scope as AssemblyNameReference;
            if (ansc != null)
            {
                sc = ansc.FullName;
            }
            else
            {
                var mdesc = elementType.Scope as ModuleDefinition;
                sc = mdesc.Assembly.Name.FullName;
            }

            ElementTypeToken = mtc.Add(elementType, new TypeMetadata(sc, elementType.FullName));
            Initializer = new ExpressionList();
        }
        public Expression Dimension { get; private set; }
        public uint ElementTypeToken { get; private set; }
        public ExpressionList Initializer { get; private set; }

        public override NodeType NodeType
        {
            get { return NodeType.NewArrayExpression; }
        }
    }
}
