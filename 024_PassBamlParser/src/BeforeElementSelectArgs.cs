/*
 * Event data carrying the Uid of the element about to be selected; the value is fixed at
 * construction.
 */
using System;

namespace Pass.BamlParser
{
    public class BeforeElementSelectArgs : EventArgs
    {
        private string _uid = null;

        public BeforeElementSelectArgs(string uid)
        {
            _uid = uid;
        }

        public string Uid
        {
            get { return _uid; }
        }
      
    }
}
