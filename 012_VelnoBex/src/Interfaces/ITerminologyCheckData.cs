/*
 * Extends the common request with target text, three check flags and a list of error message
 * strings.
 */
using System;
using System.Collections.Generic;

namespace VelnoBex.Interfaces
{
    public interface ITerminologyCheckData : ITMReqData
    {
        String TrgStr { get; set; }
        bool TermCheck { get; set; }
        bool BlockCheck { get; set; }
        bool CheckTarget { get; set; }
        List<String> ErrMsgList { get; set; }
    }
}
