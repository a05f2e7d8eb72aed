/*
 * Holds a mutable pair of two typed values, set through the constructor or afterwards.
 */
namespace Pass.BamlParser
{
    internal class Set<TFirst, TSecond>
    {
        public TFirst First
        {
            get;
            set;
        }

        public TSecond Second
        {
            get;
            set;
        }

        public Set()
        {
        }

        public Set(TFirst first, TSecond second)
        {
            this.First = first;
            this.Second = second;
        }
    }
}
