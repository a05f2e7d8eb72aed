/*
 * Holds one boolean checked state, given at construction and changeable through CheckedState.
 */
namespace DrameLio.Tools
{
    public class PCheckBoxItem
    {
        bool _CheckedState;

        public PCheckBoxItem(bool initialState)
        {
            _CheckedState = initialState;
        }

        public bool CheckedState
        {
            get { return _CheckedState; }
            set { _CheckedState = value; }
        }

    }
}
