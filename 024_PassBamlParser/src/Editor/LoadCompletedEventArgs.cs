/*
 * Event data that passes the root Grid of a completed load to handlers; the grid is set once at
 * construction.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Pass.BamlParser.Editor
{
    public class LoadCompletedEventArgs : EventArgs
    {
        private Grid _root;

        public LoadCompletedEventArgs(Grid root)
        {
            _root = root;
        }

        public Grid RootGrid
        {
            get { return _root; }
        }

    }
}
