namespace Pass.BamlParser {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Pass.BamlParser.Strings", typeof(Strings).Assembly);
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
        
        internal static string CreateInstanceFailed {
            get {
                return ResourceManager.GetString("CreateInstanceFailed", resourceCulture);
            }
        }
        
        internal static string GetPropertyFailed {
            get {
                return ResourceManager.GetString("GetPropertyFailed", resourceCulture);
            }
        }
        
        internal static string InfMsgDuplicateUID {
            get {
                return ResourceManager.GetString("InfMsgDuplicateUID", resourceCulture);
            }
        }
        
        internal static string LoadAppResourcesFailed {
            get {
                return ResourceManager.GetString("LoadAppResourcesFailed", resourceCulture);
            }
        }
        
        internal static string LoadAssemblyFailed {
            get {
                return ResourceManager.GetString("LoadAssemblyFailed", resourceCulture);
            }
        }
        
        internal static string LoadBamlFailed {
            get {
                return ResourceManager.GetString("LoadBamlFailed", resourceCulture);
            }
        }
        
        internal static string MissingMainAssembly {
            get {
                return ResourceManager.GetString("MissingMainAssembly", resourceCulture);
            }
        }
        
        internal static string NotSupportedRoot {
            get {
                return ResourceManager.GetString("NotSupportedRoot", resourceCulture);
            }
        }
        
        internal static string ParseBamlFailed {
            get {
                return ResourceManager.GetString("ParseBamlFailed", resourceCulture);
            }
        }
        
        internal static string ReadSourceStreamFailed {
            get {
                return ResourceManager.GetString("ReadSourceStreamFailed", resourceCulture);
            }
        }
        
        internal static string ResolveReferenceFailed {
            get {
                return ResourceManager.GetString("ResolveReferenceFailed", resourceCulture);
            }
        }
        
        internal static string ResolveTypeFailed {
            get {
                return ResourceManager.GetString("ResolveTypeFailed", resourceCulture);
            }
        }
    }
}
