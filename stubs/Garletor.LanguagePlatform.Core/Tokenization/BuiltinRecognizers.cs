// Stand-in for the translation-memory engine's tokenizer settings: which kinds of placeables a
// memory recognizes. The stand-in keeps them with the memory.
namespace Garletor.LanguagePlatform.Core.Tokenization
{
    [System.Flags]
    public enum BuiltinRecognizers
    {
        RecognizeNone = 0,
        RecognizeDates = 1,
        RecognizeTimes = 2,
        RecognizeNumbers = 4,
        RecognizeAcronyms = 8,
        RecognizeVariables = 16,
        RecognizeMeasurements = 32,
        RecognizeAll = 63,
    }
}
