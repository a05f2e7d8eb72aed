/*
 * Base request: source text plus source and target languages as the int codes the host reports.
 */
namespace DrameLio.Contracts
{
    public interface ITMSearchReqData
    {
        string SourceString { get; set; }
        int SourceLanguage { get; set; }
        int TargetLanguage { get; set; }
    }
}
