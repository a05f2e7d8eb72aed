/*
 * WFControl.Reduce and WFComplexProperty.Reduce call back the matching method here, passing
 * themselves.
 */
namespace TelneRo.WFControlModel
{
    public interface ICMReduceVisitor
    {
        void VisitWFControl(WFControl wfControl);
        void VisitWFComplexProperties(WFComplexProperty wfComplexProperty);
        void VisitUnlinkedStringsList(WFPropertyList wpl);
    }
}
