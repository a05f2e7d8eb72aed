/*
 * Defines combinable modification flags and the contract for control-model properties: identity
 * and type data, a base-property link, resolve and change state, visitor dispatch through Accept
 * and Reduce, deep cloning and data replacement.
 */
using System;

using TelneRo.ReflectionHelper;

namespace TelneRo.WFControlModel
{
    [Flags]
    [Serializable]
    public enum ModifiableFlags
    {
        /// <summary>
        /// Zero, so it means no other bit is set; HasFlag(Modifiable) is true for every value, so
        /// test it with equality.
        /// </summary>
        Modifiable      = 0x0000,
        CodeInitialized = 0x0001,
        PrivateDeclaration = 0x0002,
        InnerControl    = 0x0004,
        LocalDeclaration = 0x0008,
        PropertyDeclaration = 0x0010,

        Inherited       = 0x0020,
        Unevaluated     = 0x0040,
        BaseClassHandling = 0x0080,
    }

    public interface IWFProperty
    {
        string ID { get; }
        string ResName { get; }
        string Type { get; }
        object Obj { get; }

        IWFProperty Base { get; set; }
        TelneRo.ReflectionHelper.ResolvingFlags ResolveState { get; set; }
        bool changedFlag { get; set; }
        bool IsInfragisticsSharedProps { get; set; }
        void Accept(ICMVisitor visitor);
        void Reduce(ICMReduceVisitor visitor) ;
        IWFProperty DeepClone();

        void SetData(object obj);
    }
}
