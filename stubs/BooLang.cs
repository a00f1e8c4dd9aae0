// Stand-in for the Boo runtime (Boo.Lang) that UnityScript compiles against: generators and runtime services.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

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
		// UnityScript truth: null, false, zero and the empty string are false; anything else is true.
		public static bool ToBool (object value)
		{
			if ( value == null ) return false;
			if ( value is bool b ) return b;
			if ( value is string s ) return s.Length != 0;
			if ( IsNumber (value) ) return Convert.ToDouble (value, CultureInfo.InvariantCulture) != 0;
			return true;
		}

		// Calls the public instance method `name` of target whose parameters accept args (implicit conversions allowed).
		public static object Invoke (object target, string name, object[] args)
		{
			if ( target == null ) throw new NullReferenceException ("Invoke of '" + name + "' on null");
			if ( args == null ) args = new object[0];
			foreach ( MethodInfo m in target.GetType ().GetMethods (BindingFlags.Public | BindingFlags.Instance) ) {
				if ( m.Name != name ) continue;
				ParameterInfo[] ps = m.GetParameters ();
				if ( ps.Length != args.Length ) continue;
				object[] converted = new object[args.Length];
				bool fits = true;
				for ( int i = 0; i < ps.Length && fits; i++ ) fits = TryConvert (args[i], ps[i].ParameterType, out converted[i]);
				if ( fits ) return m.Invoke (target, BindingFlags.DoNotWrapExceptions, null, converted, null);
			}
			throw new MissingMethodException (target.GetType ().FullName, name);
		}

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

		static bool TryConvert (object value, Type type, out object result)
		{
			result = value;
			if ( value == null ) return !type.IsValueType;
			if ( type.IsInstanceOfType (value) ) return true;
			if ( IsNumber (value) && type.IsPrimitive && type != typeof (bool) ) {
				result = Convert.ChangeType (value, type, CultureInfo.InvariantCulture);
				return true;
			}
			foreach ( Type owner in new Type[] { value.GetType (), type } )
				foreach ( MethodInfo op in owner.GetMethods (BindingFlags.Public | BindingFlags.Static) )
					if ( op.Name == "op_Implicit" && op.ReturnType == type && op.GetParameters ()[0].ParameterType.IsInstanceOfType (value) ) {
						result = op.Invoke (null, new object[] { value });
						return true;
					}
			return false;
		}
	}
}
