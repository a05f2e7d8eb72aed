/*
 * Hands out codes for messages from a ring of eight slots; GetMessage turns a code back into the
 * text stored in that slot.
 */
namespace BriteTia
{
    public class DynamicErrors
    {
        static int _NextIndex = 0;
        static string[] _Messages = new string[8];

        public static long FirstCode
        {
            // The unchecked cast wraps this constant to a negative int before it is widened to
            // long, so every code handed out is negative.
            get { return unchecked((int)0x80040186); }
        }

        public static long LastCode
        {
            get { return unchecked((int)0x80040186) + _Messages.Length - 1; }
        }

        public static long GetCode(string msg)
        {
            long code = unchecked((int)0x80040186) + _NextIndex;
            _Messages[_NextIndex] = msg;
            // After eight calls the index wraps back to zero, so the ninth message overwrites the
            // first one and gets the same code.
            _NextIndex = (_NextIndex + 1) % 8;
            return code;
        }

        public static string GetMessage(long code)
        {
            long index = code - unchecked((int)0x80040186);
            if (index >= 0 && index < _Messages.Length)
            {
                return _Messages[index];
            }

            return string.Empty;
        }

    }
    

}
