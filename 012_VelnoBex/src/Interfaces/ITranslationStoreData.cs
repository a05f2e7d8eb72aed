/*
 * Request for storing a translation: adds target text and a glossary path.
 */
using System;

namespace VelnoBex.Interfaces
{
    public interface ITranslationStoreData : ITMReqData
    {
        String GloPath { get; set; }
        String TrgStr { get; set; }
    }
}
