/*
 * Node for taking a field's address: it registers the field's type with the metadata token
 * container and keeps the returned token, the field name and a value expression.
 */
using Mono.Cecil;
using System;

namespace ICDecompiler.Ast
{
    [Serializable]
    public class LoadFieldAddressExpression : Expression
    {
        private uint _fieldtoken;

        public string Name { get; private set; }

        public Expression Value { get; internal set; }

        public LoadFieldAddressExpression(Expression valueExpression, MetadataTokenContainer mtc, FieldReference field) : base()
        {
            var assemblyNameReference = field.FieldType.Scope;
            // FieldToken is the token returned for field.FieldType rather than for the field
            // itself, with the scope name taken from GetScopeFullName.
            _fieldtoken = mtc.Add(field.FieldType, new TypeMetadata(ExtensionMethods.MyExtensions.GetScopeFullName(field.FieldType), field.FieldType.FullName));
            Name = field.Name;
            Value = valueExpression;
        }

        public override NodeType NodeType
        {
            get { return NodeType.LoadFieldAddressExpression; }
        }

        public uint FieldToken
        {
            get
            {
                return _fieldtoken;
            }
        }
    }
}
