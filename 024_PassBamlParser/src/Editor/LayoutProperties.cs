/*
 * Holds one shared descriptor for each layout property, so callers can pass these descriptors
 * around and compare them by reference. CanvasMoveHandler does this, for example, with CanvasLeft
 * and CanvasTop when checking its properties and raising change events.
 */
using System.Windows;

namespace Pass.BamlParser.Editor
{
	public class LayoutProperties
	{
		/// <summary>
		/// Each descriptor is created once, when the class is first used, and every accessor
		/// returns that same object.
		/// </summary>
		private static ILayoutProperty _height = new HeightProperty();
		private static ILayoutProperty _width = new WidthProperty();
		private static ILayoutProperty _canvasTop = new CanvasTopProperty();
		private static ILayoutProperty _canvasLeft = new CanvasLeftProperty();
		private static ILayoutProperty _margin = new MarginProperty();

		/// <summary>
		/// Height
		/// </summary>
		public static ILayoutProperty Height
		{	get{ return _height; }}

		/// <summary>
		/// WIdth
		/// </summary>
		public static ILayoutProperty Width
		{	get{ return _width; }}

		/// <summary>
		/// Canvas.Left
		/// </summary>
		public static ILayoutProperty CanvasLeft
		{	get{ return _canvasLeft; }}

		/// <summary>
		/// Canvas.Top
		/// </summary>
		public static ILayoutProperty CanvasTop
		{	get{ return _canvasTop; }}

        public static ILayoutProperty Margin
        {	get{ return _margin; }}
	}
}
