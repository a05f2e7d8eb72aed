namespace PeldeZo.Resources {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class ParserStrings {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ParserStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PeldeZo.Resources.ParserStrings", typeof(ParserStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ArbDesc {
            get {
                return ResourceManager.GetString("ArbDesc", resourceCulture);
            }
        }
        
        internal static string ArbName {
            get {
                return ResourceManager.GetString("ArbName", resourceCulture);
            }
        }
        
        internal static string JsonDesc {
            get {
                return ResourceManager.GetString("JsonDesc", resourceCulture);
            }
        }
        
        internal static string JsonName {
            get {
                return ResourceManager.GetString("JsonName", resourceCulture);
            }
        }
        
        internal static string ResjsonDesc {
            get {
                return ResourceManager.GetString("ResjsonDesc", resourceCulture);
            }
        }
        
        internal static string ResjsonName {
            get {
                return ResourceManager.GetString("ResjsonName", resourceCulture);
            }
        }
    }
}
