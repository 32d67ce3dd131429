using System;
using LuaInterface;
using UnityEngine;

public static partial class DelegateFactory
{
	/// <summary>
	/// Wraps a script function as a no-argument action. Every wrapper here has two entry points.
	/// Call invokes the function on its own. CallWithSelf passes the bound table first, so a script
	/// method declared with a colon gets it as self.
	/// </summary>
	private class System_Action_Event : LuaDelegate
	{
		public System_Action_Event(LuaFunction func) : base(func) { }

		public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// With no argument and no result, the one-step func.Call() is enough. CallWithSelf needs
		/// the full begin, push, call and end sequence because it has self to push.
		/// </summary>
		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			// Every push must fall between BeginPCall and PCall. Self goes before any other
			// argument, or the script sees its parameters shifted by one place.
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			// Each PCall is paired with EndPCall so the call's values do not pile up on the Lua
			// stack from one event to the next.
			func.EndPCall();
		}

	}

	/// <summary>
	/// Same shape as System_Action_Event, for UnityAction listeners.
	/// </summary>
	private class UnityEngine_Events_UnityAction_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// Predicate over an int. The script must return a boolean.
	/// </summary>
	private class System_Predicate_int_Event : LuaDelegate
	{
		public System_Predicate_int_Event(LuaFunction func) : base(func) { }

		public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Boolean Call(System.Int32 arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			// The result is read before EndPCall, because EndPCall drops the call's results from
			// the stack.
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public System.Boolean CallWithSelf(System.Int32 arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

	}

	private class System_Action_int_Event : LuaDelegate
	{
		public System_Action_int_Event(LuaFunction func) : base(func) { }

		public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Int32 arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Int32 arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	private class System_Action_float_Event : LuaDelegate
	{
		public System_Action_float_Event(LuaFunction func) : base(func) { }

		public System_Action_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Single arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Single arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	private class System_Action_object_Event : LuaDelegate
	{
		public System_Action_object_Event(LuaFunction func) : base(func) { }

		public System_Action_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Object arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Object arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	private class System_Action_UnityEngine_Vector2_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }

		public System_Action_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector2 arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector2 arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// Comparison over ints. The script's number is cast to int, which truncates toward zero. A
	/// return of -0.5 therefore becomes 0 and the two items count as equal, so scripts should
	/// return whole numbers such as -1, 0 or 1.
	/// </summary>
	private class System_Comparison_int_Event : LuaDelegate
	{
		public System_Comparison_int_Event(LuaFunction func) : base(func) { }

		public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Int32 Call(System.Int32 arg1, System.Int32 arg2)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			// Truncation example: 2.7 gives 2 and -1.9 gives -1.
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Int32 CallWithSelf(System.Int32 arg1, System.Int32 arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

	}

	/// <summary>
	/// Same shape as System_Action_Event, used as a tween callback.
	/// </summary>
	private class DG_Tweening_TweenCallback_Event : LuaDelegate
	{
		public DG_Tweening_TweenCallback_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// Input validation hook. The script gets the current text, the insert position and the typed
	/// character, and returns the character to insert.
	/// </summary>
	private class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
	{
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }

		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Char Call(System.String arg1, System.Int32 arg2, System.Char arg3)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			// The character crosses as its numeric code, for example 'A' as 65. The script
			// therefore compares numbers, not one-character strings.
			func.Push((int)arg3);
			func.PCall();
			// The script must answer with a code as well. The number is truncated and then read as
			// a UTF-16 code unit, so both 97 and 97.8 give 'a'.
			System.Char ret = (System.Char)(ushort)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Char CallWithSelf(System.String arg1, System.Int32 arg2, System.Char arg3)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.Push((int)arg3);
			func.PCall();
			System.Char ret = (System.Char)(ushort)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

	}

	/// <summary>
	/// Tween getter. The script's number is narrowed from double to float, so digits beyond float
	/// precision are lost.
	/// </summary>
	private class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Single Call()
		{
			func.BeginPCall();
			func.PCall();
			// The value is read before EndPCall, for the same reason as in the predicates.
			System.Single ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Single CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.Single ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

	}

	/// <summary>
	/// Tween setter. It receives each value the tween produces, in the same float form as the
	/// getter.
	/// </summary>
	private class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func) : base(func) { }

		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Single arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Single arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// Predicate over a string array. The whole array goes across as one argument and is not spread
	/// into separate parameters.
	/// </summary>
	private class System_Predicate_strings_Event : LuaDelegate
	{
		public System_Predicate_strings_Event(LuaFunction func) : base(func) { }

		public System_Predicate_strings_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Boolean Call(System.String[] arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public System.Boolean CallWithSelf(System.String[] arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

	}

	/// <summary>
	/// Action over a string array, passed as one argument like the predicate.
	/// </summary>
	private class System_Action_strings_Event : LuaDelegate
	{
		public System_Action_strings_Event(LuaFunction func) : base(func) { }

		public System_Action_strings_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.String[] arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.String[] arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// Comparison of two string arrays. The result is truncated toward zero, as in the int
	/// comparison.
	/// </summary>
	private class System_Comparison_strings_Event : LuaDelegate
	{
		public System_Comparison_strings_Event(LuaFunction func) : base(func) { }

		public System_Comparison_strings_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Int32 Call(System.String[] arg1, System.String[] arg2)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Int32 CallWithSelf(System.String[] arg1, System.String[] arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

	}

	/// <summary>
	/// LListNode values go through PushObject instead of a typed Push overload. CallWithSelf still
	/// pushes self ahead of the node.
	/// </summary>
	private class System_Predicate_Lui_LListNode_Event : LuaDelegate
	{
		public System_Predicate_Lui_LListNode_Event(LuaFunction func) : base(func) { }

		public System_Predicate_Lui_LListNode_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Boolean Call(Lui.LListNode arg1)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.PCall();
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public System.Boolean CallWithSelf(Lui.LListNode arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

	}

	/// <summary>
	/// Action over a node, pushed the same way as in the node predicate.
	/// </summary>
	private class System_Action_Lui_LListNode_Event : LuaDelegate
	{
		public System_Action_Lui_LListNode_Event(LuaFunction func) : base(func) { }

		public System_Action_Lui_LListNode_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Lui.LListNode arg1)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Lui.LListNode arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// Comparison of two nodes. The script sees them in the order the caller passes them, and its
	/// result is truncated toward zero.
	/// </summary>
	private class System_Comparison_Lui_LListNode_Event : LuaDelegate
	{
		public System_Comparison_Lui_LListNode_Event(LuaFunction func) : base(func) { }

		public System_Comparison_Lui_LListNode_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Int32 Call(Lui.LListNode arg1, Lui.LListNode arg2)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.PushObject(arg2);
			func.PCall();
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Int32 CallWithSelf(Lui.LListNode arg1, Lui.LListNode arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PushObject(arg2);
			func.PCall();
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

	}

	private class UnityEngine_Events_UnityAction_string_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.String arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.String arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	private class UnityEngine_Events_UnityAction_bool_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Boolean arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Boolean arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// Network exception handler. The stream goes through PushObject and is followed by the int.
	/// The script's numeric result is cast to int.
	/// </summary>
	private class Net_ExceptionDelegate_Event : LuaDelegate
	{
		public Net_ExceptionDelegate_Event(LuaFunction func) : base(func) { }

		public Net_ExceptionDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Int32 Call(Net.Serializestream arg1, System.Int32 arg2)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.Push(arg2);
			func.PCall();
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Int32 CallWithSelf(Net.Serializestream arg1, System.Int32 arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.Push(arg2);
			func.PCall();
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

	}

	/// <summary>
	/// Same argument order and int result as the exception delegate.
	/// </summary>
	private class Net_CallBackDelegate_Event : LuaDelegate
	{
		public Net_CallBackDelegate_Event(LuaFunction func) : base(func) { }

		public Net_CallBackDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Int32 Call(Net.Serializestream arg1, System.Int32 arg2)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.Push(arg2);
			func.PCall();
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Int32 CallWithSelf(Net.Serializestream arg1, System.Int32 arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.Push(arg2);
			func.PCall();
			System.Int32 ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

	}

	/// <summary>
	/// Login result: the bool comes first and the string second, and script parameters must follow
	/// that order.
	/// </summary>
	private class Net_NetLoginCallBack_Event : LuaDelegate
	{
		public Net_NetLoginCallBack_Event(LuaFunction func) : base(func) { }

		public Net_NetLoginCallBack_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Boolean arg1, System.String arg2)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Boolean arg1, System.String arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// Float first, then string. The string-then-float wrapper below has the reverse order, so the
	/// two are not interchangeable.
	/// </summary>
	private class UnityEngine_Events_UnityAction_float_string_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_float_string_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_float_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Single arg1, System.String arg2)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Single arg1, System.String arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// String first, then float, the reverse of the wrapper above.
	/// </summary>
	private class UnityEngine_Events_UnityAction_string_float_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_string_float_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_string_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.String arg1, System.Single arg2)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.String arg1, System.Single arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// String first, then bool.
	/// </summary>
	private class UnityEngine_Events_UnityAction_string_bool_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_string_bool_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_string_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.String arg1, System.Boolean arg2)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.String arg1, System.Boolean arg2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.Push(arg2);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// AudioSource, AudioClip, Object, Sprite and AssetBundle wrappers all use the typed Push and
	/// share this shape.
	/// </summary>
	private class UnityEngine_Events_UnityAction_UnityEngine_AudioSource_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_AudioSource_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_AudioSource_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.AudioSource arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.AudioSource arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	private class UnityEngine_Events_UnityAction_UnityEngine_AudioClip_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_AudioClip_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_AudioClip_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.AudioClip arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.AudioClip arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	private class UnityEngine_Events_UnityAction_UnityEngine_Object_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_Object_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_Object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Object arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Object arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	private class UnityEngine_Events_UnityAction_UnityEngine_Sprite_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_Sprite_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_Sprite_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Sprite arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Sprite arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	private class UnityEngine_Events_UnityAction_UnityEngine_AssetBundle_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_AssetBundle_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_UnityEngine_AssetBundle_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.AssetBundle arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.AssetBundle arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// Int action for UnityAction, built the same way as System_Action_int_Event.
	/// </summary>
	private class UnityEngine_Events_UnityAction_int_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_int_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Int32 arg1)
		{
			func.BeginPCall();
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Int32 arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	/// <summary>
	/// VoiceItem goes through PushObject, like the node and stream types.
	/// </summary>
	private class UnityEngine_Events_UnityAction_VoiceManagerYY_VoiceItem_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_VoiceManagerYY_VoiceItem_Event(LuaFunction func) : base(func) { }

		public UnityEngine_Events_UnityAction_VoiceManagerYY_VoiceItem_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(VoiceManagerYY.VoiceItem arg1)
		{
			func.BeginPCall();
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(VoiceManagerYY.VoiceItem arg1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(arg1);
			func.PCall();
			func.EndPCall();
		}

	}

	private partial class QuadeNo_LuaUtil_CallBackMethod_Event : LuaDelegate
	{
		public QuadeNo_LuaUtil_CallBackMethod_Event(LuaFunction func) : base(func) { }

	}

	/// <summary>
	/// Turns a script function into a scene-pair UnityAction. With a null func it returns a
	/// delegate that does nothing, so the engine can fire it without a null check, and both self
	/// and flag are ignored. When flag is false, self is ignored and the delegate binds Call. When
	/// flag is true, it binds CallWithSelf with self.
	/// </summary>
	public static System.Delegate UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> fn = (param0, param1) =>
			{
			};

			return fn;
		}
		else if (!flag)
		{
			var target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> d = target.Call;
			// Records on the wrapper the method the delegate actually points at, either Call or
			// CallWithSelf.
			target.method = d.Method;
			return d;
		}
		else
		{
			var target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> d = target.CallWithSelf;
			// Same record for the self-bound variant. It must come after the delegate is built,
			// because d.Method is read from it.
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Same null, flag and self rules as the scene factory, for ReapplyDrivenProperties.
	/// </summary>
	public static System.Delegate UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.RectTransform.ReapplyDrivenProperties fn = (param0) =>
			{
			};

			return fn;
		}
		else if (!flag)
		{
			var target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
			UnityEngine.RectTransform.ReapplyDrivenProperties d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			var target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
			UnityEngine.RectTransform.ReapplyDrivenProperties d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Same rules, for UnityAction taking BaseEventData.
	/// </summary>
	public static System.Delegate UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> fn = (param0) =>
			{
			};

			return fn;
		}
		else if (!flag)
		{
			var target = new UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			var target = new UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Same rules, for the parameterless WillRenderCanvases. Its empty delegate takes no arguments.
	/// </summary>
	public static System.Delegate UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Canvas.WillRenderCanvases fn = () =>
			{
			};

			return fn;
		}
		else if (!flag)
		{
			var target = new UnityEngine_Canvas_WillRenderCanvases_Event(func);
			UnityEngine.Canvas.WillRenderCanvases d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			var target = new UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
			UnityEngine.Canvas.WillRenderCanvases d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

}
