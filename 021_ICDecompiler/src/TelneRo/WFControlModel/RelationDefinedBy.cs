namespace TelneRo.WFControlModel
{
    /// <summary>
    /// What set a control's parent, from the weakest to the strongest evidence.
    /// </summary>
    internal enum RelationDefinedBy
    {
        DesignerLogic,
        Assignment,
        ConstructorPattern,
        AddMethod
    }
}
