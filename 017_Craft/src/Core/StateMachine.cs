using System;
using System.Collections.Generic;

namespace Core
{
    /// <summary>
    /// Named states, each with optional enter, update and leave actions; one state is current.
    /// </summary>
    public class StateMachine
    {
        private class State
        {
            public string Name;
            public Action Enter;
            public Action Update;
            public Action Leave;
        }

        private readonly Dictionary<string, State> m_states = new Dictionary<string, State>();

        private State m_currentState;

        public string CurrentState => m_currentState?.Name;

        public void AddState(string name, Action onEnter = null, Action onUpdate = null, Action onLeave = null)
        {
            m_states.Add(name, new State { Name = name, Enter = onEnter, Update = onUpdate, Leave = onLeave });
        }

        /// <summary>
        /// Leaves the current state and enters the named one, even when it is the same state.
        /// </summary>
        public void TransitionTo(string name)
        {
            State state = m_states[name];
            m_currentState?.Leave?.Invoke();
            m_currentState = state;
            state.Enter?.Invoke();
        }

        public void Update()
        {
            m_currentState?.Update?.Invoke();
        }
    }
}
