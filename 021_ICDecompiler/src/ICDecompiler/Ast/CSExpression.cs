/*
 * Defines expression nodes for a syntax tree built from Mono.Cecil metadata. Nodes for fields,
 * locals and constructors do not keep the Cecil objects. Each one hands a TypeMetadata or
 * VariableMetadata payload to the shared MetadataTokenContainer and stores the uint token that Add
 * returns. A writer later passes that token to GetData to get names back. Building a TypeMetadata
 * also resolves the type through global singletons and can set a process-wide compact-framework
 * flag as a side effect.
 */
using System;
using System.Collections.Generic;
using Mono.Cecil;
using Mono.Cecil.Cil;
using TelneRo;
using ExtensionMethods;
namespace ICDecompiler.Ast
{
    /// <summary>
    /// A plain list of expressions; nothing is added to List, and it carries the constructor
    /// arguments of NewObjectExpression.
    /// </summary>
    [Serializable]
    public class ExpressionList : List<Expression>
    {
    }

    [Serializable]
    public class FieldReferenceExpression : Expression
    {
        /// <summary>
        /// Token from MetadataTokenContainer.Add; the payload behind it is a TypeMetadata, which
        /// the writer reads back for static fields.
        /// </summary>
        uint _fieldtoken;
        Expression _targetObject;

        public override NodeType NodeType
        {
            get
            {
                return (NodeType.FieldReferenceExpression);
            }
        }

        public Expression TargetObject
        {
            get { return _targetObject; }
        }

        public string Name
        {
            get;
            private set;
        }

        public uint FieldToken
        {
            get { return _fieldtoken; }
        }

        /// <summary>
        /// A public field that keeps its default value unless the referenced field is a private
        /// FieldDefinition.
        /// </summary>
        public TelneRo.WFControlModel.ModifiableFlags ModifiableFlags;

        public FieldReferenceExpression(MetadataTokenContainer mtc, FieldReference field, Expression targetObject)
        {
            // The container entry is keyed on the field's type and records that type's name; for a
            // static field it is the declaring type, which the writer prints as the qualifier.
            TypeReference type = targetObject == null ? field.DeclaringType : field.FieldType;
            _fieldtoken = mtc.Add(type, new TypeMetadata(type.GetScopeFullName(), type.FullName));
            _targetObject = targetObject;
            Name = field.Name;

            // Only a FieldDefinition exposes visibility, so a bare FieldReference leaves
            // ModifiableFlags unset.
            if (field is FieldDefinition)
            {
                FieldDefinition fd = field as FieldDefinition;
                if (fd.IsPrivate)
                {
                    ModifiableFlags = TelneRo.WFControlModel.ModifiableFlags.PrivateDeclaration;
                }
            }
         }
    }

    [Serializable]
    public class LiteralExpression : Expression
    {
        /// <summary>
        /// May be null; the writer then prints null instead of calling ToString.
        /// </summary>
        object _value;
        public override NodeType NodeType
        {
            get
            {
                return (NodeType.LiteralExpression);
            }
        }

        public object Value
        {
            get { return _value; }
        }

        public LiteralExpression(object value)
        {
            _value = value;
        }
    }

    [Serializable]
    public class VariableMetadata
    {
        public int Index
        {
            get;
            private set;
        }

        public string Name
        {
            get;
            private set;
        }

        public string TypeFullName
        {
            get;
            private set;
        }

        public VariableMetadata(int index, string name, string typname)
        {
            Index = index;
            Name = name;
            TypeFullName = typname;
        }
    }

    [Serializable]
    public class LocalVariableExpression : Expression
    {
        public uint LocalVarToken
        {
            get;
            private set;
        }

        public LocalVariableExpression(MetadataTokenContainer mtc, VariableDefinition local)
        {
			LocalVarToken = 0xFC000000;
            // The stored Index lets the writer spot the first use of a local, and the name comes
            // from local.ToString(); the constructor keeps only the token Add returns.
            this.LocalVarToken = mtc.Add(
                new VariableMetadata(local.Index, local.ToString(), local.VariableType.FullName), local.VariableType.FullName, 0xFC000000);
        }

        /// <summary>
        /// Wraps an existing token without adding anything to the container, so the token must
        /// already map to a VariableMetadata for the writer to print it.
        /// </summary>
        public LocalVariableExpression(uint tokenid)
        {
            this.LocalVarToken = tokenid;
        }

        public override NodeType NodeType
        {
            get
            {
                return (NodeType.LocalVariableExpression);
            }
        }
    }

    [Serializable]
    public class TypeMetadata
    {
        public string AssemblyFullName
        {
            get;
            private set;
        }

        public string DeclaringType
        {
            get;
            private set;
        }

        public bool IsControlType
        {
            get;
            private set;
        }

        public TypeMetadata(string assemblyfullname, string declaringtype)
        {
            // The stored names are the ones the resolved TypeInfo reports, not the arguments as
            // passed in.
            TelneRo.ReflectionHelper.TypeInfo ti = TelneRo.ReflectionHelper.GlobalAssemblyManager.Singleton().GetTypeInfo(assemblyfullname, declaringtype);
            // The flag is set on a shared singleton and nothing here clears it, so one
            // compact-framework type marks the whole parse.
            if ((ti.ResolvingFlags & TelneRo.ReflectionHelper.TypeInfoResolvingFlags.CompactFramework) == TelneRo.ReflectionHelper.TypeInfoResolvingFlags.CompactFramework)
            {
                TelneRo.ReflectionHelper.GlobalParseData.Singleton().ParseInfos.IsCompactFramework = true;
            }
            AssemblyFullName = ti.FullAssemblyName;
            DeclaringType = ti.FullTypeName;
            IsControlType = false;
        }

        /// <summary>
        /// This is the only way to set IsControlType to true; the constructor always sets it to
        /// false.
        /// </summary>
        public void SetIsControlType()
        {
            IsControlType = true;
        }
    }

    [Serializable]
    public class NewObjectExpression : Expression
    {
        public uint ObjectToken
        {
            get;
            private set;
        }

        public ExpressionList Arguments
        {
            get;
            private set;
        }

        public override NodeType NodeType
        {
            get
            {
                return (NodeType.NewObjectExpression);
            }
        }

        public NewObjectExpression(MetadataTokenContainer mtc, MethodReference ctor, ExpressionList args)
        {
            // The entry is added with the constructor as its key, and its payload describes the
            // declaring type, which the writer prints after new.
            ObjectToken = mtc.Add(ctor, new TypeMetadata(ctor.DeclaringType.GetScopeFullName(), ctor.DeclaringType.FullName));
            Arguments = args;
        }
    }

    [Serializable]
    public class ThisReferenceExpression : Expression
    {
        public override NodeType NodeType
        {
            get
            {
                return (NodeType.ThisReferenceExpression);
            }
        }
    }
}
