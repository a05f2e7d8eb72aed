/*
 * Holds translated text and language codes as plain mutable objects, each exposing one string
 * property over a private field with no checks, so null or empty values are stored and returned
 * unchanged.
 */
namespace Microsoft
{
    public class Translation {
        private string _Text;
        public string Text {
            get {
                return this._Text;
            }
            set {
                this._Text = value;
            }
        }
    }
    public class Language {
        private string _Code;
        public string Code {
            get {
                return this._Code;
            }
            set {
                this._Code = value;
            }
        }
    }
    /// <summary>
    /// Has the same shape as Language but is a separate type, so the two cannot be assigned to each
    /// other.
    /// </summary>
    public class DetectedLanguage {
        private string _Code;
        public string Code {
            get {
                return this._Code;
            }
            set {
                this._Code = value;
            }
        }
    }
}
