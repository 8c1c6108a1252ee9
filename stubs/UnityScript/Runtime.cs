// Small working replacement for the Boo and UnityScript runtime libraries (Boo.Lang, Boo.Lang.Runtime,
// UnityScript.Lang): late-bound members by reflection, with UnityScript's numeric coercions. A member the
// target lacks is an error, as in the real runtime.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Boo.Lang
{
	public abstract class GenericGenerator<T> : IEnumerable<T>
	{
		public abstract IEnumerator<T> GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T>
	{
		public int _state;
		public T _current;
		public T Current => _current;
		object IEnumerator.Current => _current;
		public abstract bool MoveNext();
		public void Reset() => throw new NotSupportedException();
		public void Dispose() { }
		protected bool Yield(int state, T value) { _state = state; _current = value; return true; }
		protected bool YieldDefault(int state) { _state = state; _current = default; return true; }
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		static MemberInfo Member(object target, string name) =>
			(MemberInfo)target.GetType().GetProperty(name, Flags) ?? target.GetType().GetField(name, Flags)
			?? throw new MissingMemberException(target.GetType().Name, name);

		public static object GetProperty(object target, string name) => Member(target, name) switch
		{
			PropertyInfo p => p.GetValue(target),
			FieldInfo f => f.GetValue(target),
			_ => null
		};

		// on a boxed value type the box itself is changed, for PropagateValueTypeChanges to write back
		public static object SetProperty(object target, string name, object value)
		{
			switch (Member(target, name))
			{
				case PropertyInfo p: p.SetValue(target, Coerce(value, p.PropertyType)); break;
				case FieldInfo f: f.SetValue(target, Coerce(value, f.FieldType)); break;
			}
			return value;
		}

		public static object Invoke(object target, string name, object[] args)
		{
			MethodInfo m = target.GetType().GetMethods(Flags).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length)
				?? throw new MissingMethodException(target.GetType().Name, name);
			ParameterInfo[] ps = m.GetParameters();
			return m.Invoke(target, args.Select((a, i) => Coerce(a, ps[i].ParameterType)).ToArray());
		}

		public static object Coerce(object value, Type toType)
		{
			if (value == null || toType.IsInstanceOfType(value)) return value;
			if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(toType)) return Convert.ChangeType(value, toType);
			throw new InvalidCastException($"Cannot convert {value.GetType().Name} to {toType.Name}");
		}

		// numbers only, the one use the scripts make of it; an int stays an int, as in UnityScript
		public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
		{
			double a = Convert.ToDouble(lhs), b = Convert.ToDouble(rhs);
			double r = operatorName switch
			{
				"op_Addition" => a + b,
				"op_Subtraction" => a - b,
				_ => throw new ArgumentException($"unknown operator {operatorName}")
			};
			return lhs is int && rhs is int ? (object)(int)r : (float)r;
		}

		public static bool ToBool(object value) => value switch
		{
			null => false,
			bool b => b,
			string s => s.Length > 0,
			IConvertible c => Convert.ToDouble(c) != 0,
			_ => true
		};

		public static int UnboxInt32(object value) => Convert.ToInt32(value);
	}
}

namespace UnityScript.Lang
{
	public static class UnityRuntimeServices
	{
		public static object GetProperty(object target, string name) => Boo.Lang.Runtime.RuntimeServices.GetProperty(target, name);

		// calls the method on the target itself; a returned IEnumerator is started as a coroutine of the target
		public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
		{
			object result = Boo.Lang.Runtime.RuntimeServices.Invoke(target, name, args);
			if (result is IEnumerator routine && target is UnityEngine.MonoBehaviour mb) mb.StartCoroutine(routine);
			return result;
		}

		public abstract class ValueTypeChange
		{
			public object Target;
			public object Value;
			internal abstract void Apply();
		}

		public class MemberValueTypeChange : ValueTypeChange
		{
			public string Member;
			public MemberValueTypeChange(object target, string member, object value) { Target = target; Member = member; Value = value; }
			internal override void Apply() => Boo.Lang.Runtime.RuntimeServices.SetProperty(Target, Member, Value);
		}

		// writes each changed value type back into its owner, up the chain, until the owner is not a value type
		public static void PropagateValueTypeChanges(ValueTypeChange[] changes)
		{
			foreach (ValueTypeChange change in changes)
			{
				if (change.Value == null || !change.Value.GetType().IsValueType) break;
				change.Apply();
			}
		}
	}
}
