/*
 * Node for a typeof result that holds only the token obtained by registering a type with the
 * metadata token container. Its three constructors take an unresolved type reference, a type
 * definition or a field definition, and each derives a scope name and a full name before
 * registering.
 */
using TelneRo.ReflectionHelper;
using Mono.Cecil;
using System;

namespace ICDecompiler.Ast
{
    [Serializable]
    public class TypeOfExpression : Expression
    {
        public uint TypeDefinitionToken { get; set; }

        public  TypeOfExpression(MetadataTokenContainer mtc, UnresolvedTypeDefinition typeDef) : base()
        {
            var typeReference = typeDef.TypeReference;
            // Scope.Name is kept unless the scope is an assembly reference, in which case the full
            // assembly name replaces it.
            string sc = typeReference.Scope.Name;

            var ansc = typeReference.Scope as AssemblyNameReference;
            if (ansc != null)
            {
                sc = ((AssemblyNameReference)typeReference.Scope).FullName;
            }

            TypeDefinitionToken = mtc.Add(typeReference, new TypeMetadata(sc, typeReference.FullName));
        }

        public TypeOfExpression(MetadataTokenContainer mtc, TypeDefinition typeDef) : base()
        {
            if (typeDef == null)
            {
                throw new Exception("Autsch");
            }

            string sc = null;
            if (typeDef.Scope is AssemblyNameReference)
            {
                sc = (typeDef.Scope as AssemblyNameReference).FullName;
            }
            else if (typeDef.Scope is ModuleDefinition)
            {
                sc = (typeDef.Scope as ModuleDefinition).Assembly.Name.FullName;
            }
            string fn = typeDef.FullName;

            // Only this constructor sets a flag on the global assembly manager before registering;
            // if the scope is neither an assembly reference nor a module, sc stays null.
            TelneRo.ReflectionHelper.GlobalAssemblyManager.Singleton().FlagTypeOfExpressionOnly();
            TypeDefinitionToken = mtc.Add(typeDef, new TypeMetadata(sc, fn));
        }

        public TypeOfExpression(MetadataTokenContainer mtc, FieldDefinition fd) : base()
        {
            string ty = fd.ToString();
            string sc = fd.DeclaringType.Module.Assembly.Name.FullName;
            
            // Registers the field's own metadata token and its ToString text, scoped to the
            // declaring type's assembly.
            TypeDefinitionToken = mtc.Add(fd.MetadataToken.ToUInt32(), new TypeMetadata(sc, ty), ty, 0xFB000000u);
        }

        public override NodeType NodeType
        {
            get { return NodeType.TypeOfExpression; }
        }
    }
}
