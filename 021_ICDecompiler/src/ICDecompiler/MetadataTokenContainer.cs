using System;
using System.Collections.Generic;
using ICDecompiler.Ast;
using ExtensionMethods;
using Mono.Cecil;

namespace ICDecompiler
{
    /// <summary>
    /// What the decompiled tree knows of a called method: its name (as the decompiler names it),
    /// and the tokens of its declaring type, return type and parameter types.
    /// </summary>
    [Serializable]
    public class MethodCallMetadata
    {
        public string MethodName { get; private set; }
        public uint TypeToken { get; private set; }
        public uint ReturnTypeToken { get; private set; }
        public uint[] Parameters { get; private set; }

        public MethodCallMetadata(string methodName, uint typeToken, uint returnTypeToken, uint[] parameters)
        {
            MethodName = methodName;
            TypeToken = typeToken;
            ReturnTypeToken = returnTypeToken;
            Parameters = parameters;
        }
    }

    /// <summary>
    /// Holds, by token, the metadata the nodes of a decompiled tree refer to (TypeMetadata,
    /// VariableMetadata, MethodCallMetadata), so the tree can be kept and serialized apart from
    /// the assembly it came from. Types, constructors and calls get one token each, whatever
    /// their metadata token was; locals and fields keep theirs below the given token base.
    /// </summary>
    [Serializable]
    public class MetadataTokenContainer
    {
        private const uint TypeTokenBase = 0x01000000u;
        private const uint ConstructorTokenBase = 0x06000000u;
        private const uint CallTokenBase = 0x0A000000u;

        private Dictionary<uint, object> _Data = new Dictionary<uint, object>();
        private Dictionary<string, uint> _Tokens = new Dictionary<string, uint>();

        public object GetData(uint token)
        {
            object data;
            return _Data.TryGetValue(token, out data) ? data : null;
        }

        public uint Add(TypeReference type, TypeMetadata data)
        {
            return Add(TypeTokenBase, TypeKey(type), data);
        }

        public uint Add(MethodReference constructor, TypeMetadata data)
        {
            return Add(ConstructorTokenBase, constructor.DeclaringType.GetScopeFullName() + "|" + constructor.FullName, data);
        }

        /// <summary>
        /// A call of method, shown as methodName (an obfuscated accessor gets its get_/set_ name).
        /// </summary>
        public uint Add(MethodReference method, string methodName)
        {
            string key = method.DeclaringType.GetScopeFullName() + "|" + method.FullName + "|" + methodName;
            uint token;
            if (_Tokens.TryGetValue(key, out token))
            {
                return token;
            }
            uint[] parameters = new uint[method.Parameters.Count];
            for (int i = 0; i < parameters.Length; i++)
            {
                parameters[i] = AddType(method.Parameters[i].ParameterType);
            }
            MethodCallMetadata data = new MethodCallMetadata(methodName, AddType(method.DeclaringType), AddType(method.ReturnType), parameters);
            return Add(CallTokenBase, key, data);
        }

        public uint Add(VariableMetadata data, string typeName, uint tokenBase)
        {
            return Add((uint)data.Index, data, typeName, tokenBase);
        }

        /// <summary>
        /// The entry's token is tokenBase with the row number of the given token; typeName names
        /// the entry's type, which the token alone already finds.
        /// </summary>
        public uint Add(uint token, object data, string typeName, uint tokenBase)
        {
            uint key = tokenBase | (token & 0x00FFFFFFu);
            _Data[key] = data;
            return key;
        }

        private uint AddType(TypeReference type)
        {
            uint token;
            if (_Tokens.TryGetValue(TypeKey(type), out token))
            {
                return token;
            }
            return Add(type, new TypeMetadata(type.GetScopeFullName(), type.FullName));
        }

        private static string TypeKey(TypeReference type)
        {
            return type.GetScopeFullName() + "|" + type.FullName;
        }

        private uint Add(uint tokenBase, string key, object data)
        {
            uint token;
            if (!_Tokens.TryGetValue(key, out token))
            {
                token = tokenBase | (uint)(_Tokens.Count + 1);
                _Tokens[key] = token;
                _Data[token] = data;
            }
            return token;
        }
    }
}
