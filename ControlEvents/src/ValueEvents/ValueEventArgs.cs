/*
 * Wraps one value of any type in EventArgs so an event can hand it to handlers read-only.
 */
namespace ValueEvents
{
    using System;

    internal class ValueEventArgs<T> : EventArgs
    {
        private T _value;

        public ValueEventArgs(T value)
        {
            this._value = value;
        }

        public T Value
        {
            get
            {
                return this._value;
            }
        }
    }
}
