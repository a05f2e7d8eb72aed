/*
 * Terminology request; its Cookie is a long, unlike the int Cookie of ITranslationReqData.
 */
namespace VelnoBex.Interfaces
{
    public interface ITerminologyReqData : ITMReqData
    {
        int MinMatch { get; set; }
        long Cookie { get; set; }
    }
}
