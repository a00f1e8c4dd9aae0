// Stand-in for the Boo runtime (Boo.Lang) that UnityScript compiles against: generators and runtime services.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Boo.Lang {
	// A UnityScript generator method compiled to a class: enumerating it makes a fresh enumerator.
	public abstract class GenericGenerator<T> : IEnumerable<T> {
		public abstract IEnumerator<T> GetEnumerator ();

		IEnumerator IEnumerable.GetEnumerator () { return GetEnumerator (); }
	}

	// The state machine of a generator: MoveNext switches on _state; Yield/YieldDefault set the next state and value.
	public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T> {
		protected int _state;
		protected T _current;

		public T Current { get { return _current; } }

		object IEnumerator.Current { get { return _current; } }

		public abstract bool MoveNext ();

		public virtual void Reset () { throw new NotSupportedException (); }

		public virtual void Dispose () { }

		protected bool Yield (int state, T value)
		{
			_state = state;
			_current = value;
			return true;
		}

		protected bool YieldDefault (int state)
		{
			_state = state;
			_current = default (T);
			return true;
		}
	}
}

namespace Boo.Lang.Runtime {
	// Late-bound operations of the UnityScript runtime.
	public static class RuntimeServices {
		// UnityScript ==: numbers compare by value whatever their types; otherwise Equals.
		public static bool EqualityOperator (object lhs, object rhs)
		{
			if ( lhs == null || rhs == null ) return lhs == null && rhs == null;
			if ( IsNumber (lhs) && IsNumber (rhs) )
				return Convert.ToDouble (lhs, CultureInfo.InvariantCulture) == Convert.ToDouble (rhs, CultureInfo.InvariantCulture);
			return lhs.Equals (rhs);
		}

		static bool IsNumber (object value)
		{
			switch ( Type.GetTypeCode (value.GetType ()) ) {
			case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
			case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
			case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
				return true;
			}
			return false;
		}
	}
}
