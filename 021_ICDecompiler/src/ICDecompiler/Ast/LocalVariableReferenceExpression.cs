/*
 * Node for a local variable reference that registers the variable's index, text and type name with
 * the metadata token container and keeps the returned token in LocalVarToken.
 */
using Mono.Cecil;
using Mono.Cecil.Cil;
using System;

namespace ICDecompiler.Ast
{
    [Serializable]
    public class LocalVariableReferenceExpression : Expression
    {
        private uint _localvartoken;
        public TelneRo.WFControlModel.ModifiableFlags ModifiableFlags;

        public uint LocalVarToken
        {
            get
            {
                return _localvartoken;
            }
            private set
            {
                _localvartoken = value;
            }
        }

        public LocalVariableReferenceExpression(MetadataTokenContainer mtc, VariableReference lvar) : base()
        {
            var assemblyNameReference = lvar.VariableType.Scope;
            // 0xFC000000u is the same value passed to Add on the next line; this preset is
            // overwritten by Add's result.
            _localvartoken = 0xFC000000u;
            LocalVarToken = mtc.Add(new VariableMetadata(lvar.Index, lvar.ToString(), lvar.VariableType.FullName), lvar.VariableType.FullName, 0xFC000000u);            
        }

        public override NodeType NodeType
        {
            get { return NodeType.LocalVariableReferenceExpression; }
        }
    }
}
