/*
 * Pairs an array object with an integer index; both are set only through the constructor.
 */
using System;

namespace ICDecompiler
{
    class ArrayIndexDescriptor
    {
        public object Array { get; private set; }

        public int Index { get; private set; }

        public ArrayIndexDescriptor(object array, int index)
        {
            Array = array;
            Index = index;
        }
    }
}
