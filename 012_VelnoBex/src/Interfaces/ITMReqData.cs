/*
 * Common request fields: project id, source text and int language codes.
 */
using System;

namespace VelnoBex.Interfaces
{
    public interface ITMReqData
    {
        int ProjectId { get; set; }
        String SrcStr { get; set; }
        int SrcLang { get; set; }
        int TrgLang { get; set; }
    }
}
