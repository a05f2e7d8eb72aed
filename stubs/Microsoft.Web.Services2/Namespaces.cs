// Stand-in for Web Services Enhancements 2.0: the namespaces the generated SOAP client imports
// and takes nothing from (messaging, security, references, attachments). Each holds one internal
// marker so that it exists for the imports.
namespace Microsoft.Web.Services2.Messaging { internal static class NamespaceMarker { } }
namespace Microsoft.Web.Services2.Security { internal static class NamespaceMarker { } }
namespace Microsoft.Web.Services2.Security.Dime { internal static class NamespaceMarker { } }
namespace Microsoft.Web.Services2.Security.Tokens { internal static class NamespaceMarker { } }
namespace Microsoft.Web.Services2.References { internal static class NamespaceMarker { } }
namespace Microsoft.Web.Services2.Attachments { internal static class NamespaceMarker { } }
