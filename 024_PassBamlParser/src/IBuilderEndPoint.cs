using System;
using System.Windows;
using System.Windows.Media;

namespace Pass.BamlParser
{
    /// <summary>
    /// Told by the object builders what they create: objects by uid, and the visuals in scope.
    /// </summary>
    internal interface IBuilderEndPoint
    {
        void ObjectWithUidCreated(string uid, object instance);

        void OpenVisualScope(string text, Visual visual);

        void CloseVisualScope();

        void DependencyObjectCreated(String uid, DependencyObject dpo);
    }
}
