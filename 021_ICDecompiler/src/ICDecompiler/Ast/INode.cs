namespace ICDecompiler.Ast
{
    /// <summary>
    /// The kind of a node; visitors dispatch on it.
    /// </summary>
    public enum NodeType
    {
        ArrayIndexExpression,
        AssignExpression,
        BinaryOperationExpression,
        BlockStatement,
        ConversionExpression,
        FieldReferenceExpression,
        FunctionReferenceExpression,
        InvalidExpression,
        LiteralExpression,
        LoadFieldAddressExpression,
        LocalVariableExpression,
        LocalVariableReferenceExpression,
        MethodCallExpression,
        NewArrayExpression,
        NewObjectExpression,
        PopExpression,
        ThisReferenceExpression,
        TypeDefinitionExpression,
        TypeOfExpression,
        UnresolvableTypeDefinitionExpression
    }

    /// <summary>
    /// A statement or expression of the decompiled code.
    /// </summary>
    public interface INode
    {
        NodeType NodeType { get; }
    }
}
