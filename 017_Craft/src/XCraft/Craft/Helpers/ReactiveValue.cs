/*
 * Holds one value and notifies subscribers when it changes; a subscriber added after the first
 * assignment is called at once with the current value.
 */
using System;
using System.Collections.Generic;

namespace XCraft.Craft.Helpers
{
	public class ReactiveValue<T> : IDisposable
	{

		private T _value;
		private readonly List<Action<T>> _listeners = new List<Action<T>>();

		public bool Inited { get; private set; }

		public T Value
		{
			get => _value;
			set
			{
				// Any assignment marks the value initialised, even one equal to the default.
				Inited = true;
				var lastValue = _value;
				_value        = value;
				if( !EqualityComparer<T>.Default.Equals( lastValue, _value ) )
				{
					// Listeners run over a copy, so one may unsubscribe during its callback.
					foreach( var listener in _listeners.ToArray() )
					{
						listener( _value );
					}
				}
			}
		}

		public event Action<T> OnChange
		{
			add
			{
				_listeners.Add( value );
				if( Inited )
					value( _value );
			}
			remove => _listeners.Remove( value );
		}

		public void Dispose()
		{
			_listeners.Clear();
			Inited = false;
		}
	}
}
