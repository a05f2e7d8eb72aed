/*
 * Event data that carries one TMState, fixed at construction and readable through State.
 */
using System;
using VelnoBex.Data;

namespace VelnoBex.TMEvents
{
    public class TMStateEventArgs : EventArgs
    {
        private TMState m_State;

        public TMState State
        {
            get { return m_State; }
        }

        public TMStateEventArgs(TMState state)
        {
            m_State = state;
        }
    }
}
