/*
 * Chooses how a dragged element is moved from the type of its parent. A Canvas parent gets a
 * CanvasMoveHandler, and any other parent, null included, gets a MarginMoveHandler.
 */
using System.Windows.Controls;
using System.Windows;

namespace Pass.BamlParser.Editor.GrabHandler
{
    internal class MoveHandlerFactory
    {
        public static MoveHandlerBase GetMoveHandlerByParent(FrameworkElement element, FrameworkElement parent)
        {
            if (parent is Canvas)
                return new CanvasMoveHandler(element, parent as Canvas);
            else
                return new MarginMoveHandler(element, parent);
        }
	}

}
