namespace TelneRo.WFControlModel
{
    public interface ICMVisitor
    {
        /// <summary>
        /// Called once per control; properties are handed to the matching Visit method by their own
        /// Accept.
        /// </summary>
        void VisitWFControl(WFControl wfc);
        void VisitWFSimpleProperty(WFSimpleProperty wfs);
        void VisitWFComplexProperty(WFComplexProperty wfc);
        void VisitWFBinaryProperty(WFBinaryProperty wfb);
        void VisitUnlinkedStringsList(WFPropertyList wpl);
        /// <summary>
        /// Runs after parsing has finished, so a visitor can act on the whole model at once.
        /// </summary>
        void PostParseStep();
    }

    //ICtlResource is any class that can accept an ICMVisitor.
    //If new visitors are added, the accept methods from the
    //classes that implement ICtlResource are unchanged.
    public interface ICtlResource
    {
        void Accept(ICMVisitor visitor);
    }
}
