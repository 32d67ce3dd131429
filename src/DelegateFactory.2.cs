using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine.Assertions;

public static partial class DelegateFactory
{        
    

    // UnityEngine.Events.UnityAction<UnityEngine.GameObject>
    public static Delegate UnityEngine_Events_UnityAction_UnityEngine_GameObject(LuaFunction func, LuaTable self, bool flag)
    {
        // Wraps a script function as UnityAction<GameObject>. The result is typed Delegate, but
        // its runtime type is exactly this delegate type. A cast to any other delegate type throws
        // InvalidCastException, even one with the same parameters such as
        // System.Action<GameObject>.
        if (func == null)
        {
            // With no function the caller still gets a callable delegate, so it can invoke or
            // subscribe the result without a null check. The argument is dropped, and self and
            // flag are ignored.
            UnityEngine.Events.UnityAction<UnityEngine.GameObject> ret = (param0) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			// Reached only when flag is false, and self is ignored here even when it is not null.
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_Event(func);
			// Binding the instance method makes fData the delegate's target, so the wrapper and
			// the script function it holds live as long as the delegate does. Each call builds a
			// new wrapper, so two delegates made from the same function never compare equal.
			// Removing a handler with a freshly built delegate therefore removes nothing.
			UnityEngine.Events.UnityAction<UnityEngine.GameObject> fInst = fData.Call;
			// The MethodInfo can only be read once the bound delegate exists, so this must follow
			// the previous line. It names Call in this branch and CallWithSelf in the other.
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			// With flag true, self goes to the wrapper as it is, and nothing here rejects a null
			// self. The branch is chosen by flag alone, never by whether self is set.
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_Event(func,self);
			UnityEngine.Events.UnityAction<UnityEngine.GameObject> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // UnityEngine.Events.UnityAction<UnityEngine.Vector3>
    public static Delegate UnityEngine_Events_UnityAction_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        // The Vector3 UnityAction shape. System_Action_UnityEngine_Vector3 below builds a
        // different delegate type for the same parameter, and neither result can be cast to the
        // other.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<UnityEngine.Vector3> ret = (param0) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector3_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector3_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.Vector3> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector3_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector3_Event(func,self);
			UnityEngine.Events.UnityAction<UnityEngine.Vector3> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // UnityEngine.Events.UnityAction<UnityEngine.GameObject,UnityEngine.Vector2,int,int>
    public static Delegate UnityEngine_Events_UnityAction_UnityEngine_GameObject_UnityEngine_Vector2_int_int(LuaFunction func, LuaTable self, bool flag)
    {
        // The four-argument UnityAction shape. Even the no-op default must declare all four
        // parameters to match the delegate type.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<UnityEngine.GameObject,UnityEngine.Vector2,int,int> ret = (param0,param1,param2,param3) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_UnityEngine_Vector2_int_int_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_UnityEngine_Vector2_int_int_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.GameObject,UnityEngine.Vector2,int,int> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_UnityEngine_Vector2_int_int_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_GameObject_UnityEngine_Vector2_int_int_Event(func,self);
			UnityEngine.Events.UnityAction<UnityEngine.GameObject,UnityEngine.Vector2,int,int> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // UnityEngine.Events.UnityAction<int,UnityEngine.GameObject>
    public static Delegate UnityEngine_Events_UnityAction_int_UnityEngine_GameObject(LuaFunction func, LuaTable self, bool flag)
    {
        // The GameObject comes second here and first in the four-argument shape above. The
        // argument order fixed by the delegate type is the order the wrapper receives.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<int,UnityEngine.GameObject> ret = (param0,param1) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.UnityEngine_Events_UnityAction_int_UnityEngine_GameObject_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_int_UnityEngine_GameObject_Event(func);
			UnityEngine.Events.UnityAction<int,UnityEngine.GameObject> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.UnityEngine_Events_UnityAction_int_UnityEngine_GameObject_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_int_UnityEngine_GameObject_Event(func,self);
			UnityEngine.Events.UnityAction<int,UnityEngine.GameObject> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // UnityEngine.Events.UnityAction<string,System.Collections.Generic.Dictionary<string,string>>
    public static Delegate UnityEngine_Events_UnityAction_string_System_Collections_Generic_Dictionary_string_string(LuaFunction func, LuaTable self, bool flag)
    {
        // With no function, the string and the dictionary are both ignored, so null arguments pass
        // without error on that path only.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<string,System.Collections.Generic.Dictionary<string,string>> ret = (param0,param1) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.UnityEngine_Events_UnityAction_string_System_Collections_Generic_Dictionary_string_string_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_string_System_Collections_Generic_Dictionary_string_string_Event(func);
			UnityEngine.Events.UnityAction<string,System.Collections.Generic.Dictionary<string,string>> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.UnityEngine_Events_UnityAction_string_System_Collections_Generic_Dictionary_string_string_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_string_System_Collections_Generic_Dictionary_string_string_Event(func,self);
			UnityEngine.Events.UnityAction<string,System.Collections.Generic.Dictionary<string,string>> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // UnityEngine.Events.UnityAction<UnityEngine.EventSystems.PointerEventData>
    public static Delegate UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData(LuaFunction func, LuaTable self, bool flag)
    {
        // A UnityAction taking pointer event data. The default never touches the event, so a null
        // event is accepted when no function is given.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<UnityEngine.EventSystems.PointerEventData> ret = (param0) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.EventSystems.PointerEventData> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_EventSystems_PointerEventData_Event(func,self);
			UnityEngine.Events.UnityAction<UnityEngine.EventSystems.PointerEventData> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // UnityEngine.Events.UnityAction<float,float,bool>
    public static Delegate UnityEngine_Events_UnityAction_float_float_bool(LuaFunction func, LuaTable self, bool flag)
    {
        // A three-argument UnityAction of two floats and a bool. It is not interchangeable with
        // the two-float System.Action shape below.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<float,float,bool> ret = (param0,param1,param2) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.UnityEngine_Events_UnityAction_float_float_bool_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_float_float_bool_Event(func);
			UnityEngine.Events.UnityAction<float,float,bool> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.UnityEngine_Events_UnityAction_float_float_bool_Event fData = new DelegateFactory.UnityEngine_Events_UnityAction_float_float_bool_Event(func,self);
			UnityEngine.Events.UnityAction<float,float,bool> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // System.Action<float,float>
    public static Delegate System_Action_float_float(LuaFunction func, LuaTable self, bool flag)
    {
        // A System.Action of two floats, a distinct delegate type from any UnityAction with the
        // same parameters.
        if (func == null)
        {
            System.Action<float,float> ret = (param0,param1) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.System_Action_float_float_Event fData = new DelegateFactory.System_Action_float_float_Event(func);
			System.Action<float,float> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.System_Action_float_float_Event fData = new DelegateFactory.System_Action_float_float_Event(func,self);
			System.Action<float,float> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // System.Action<UnityEngine.Color>
    public static Delegate System_Action_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        // A System.Action taking a Color. Color is a struct, so the default receives a copy and
        // any change to it stays inside the lambda.
        if (func == null)
        {
            System.Action<UnityEngine.Color> ret = (param0) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.System_Action_UnityEngine_Color_Event fData = new DelegateFactory.System_Action_UnityEngine_Color_Event(func);
			System.Action<UnityEngine.Color> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.System_Action_UnityEngine_Color_Event fData = new DelegateFactory.System_Action_UnityEngine_Color_Event(func,self);
			System.Action<UnityEngine.Color> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // System.Action<UnityEngine.Vector3>
    public static Delegate System_Action_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        // A System.Action taking a Vector3. It is separate from the UnityAction<Vector3> factory
        // above, so callers must pick the one matching the delegate they assign to.
        if (func == null)
        {
            System.Action<UnityEngine.Vector3> ret = (param0) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.System_Action_UnityEngine_Vector3_Event fData = new DelegateFactory.System_Action_UnityEngine_Vector3_Event(func);
			System.Action<UnityEngine.Vector3> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.System_Action_UnityEngine_Vector3_Event fData = new DelegateFactory.System_Action_UnityEngine_Vector3_Event(func,self);
			System.Action<UnityEngine.Vector3> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // System.Action<float,object>
    public static Delegate System_Action_float_object(LuaFunction func, LuaTable self, bool flag)
    {
        // The second parameter is typed object, so any value, including null or a boxed struct,
        // fits the delegate.
        if (func == null)
        {
            System.Action<float,object> ret = (param0,param1) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.System_Action_float_object_Event fData = new DelegateFactory.System_Action_float_object_Event(func);
			System.Action<float,object> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.System_Action_float_object_Event fData = new DelegateFactory.System_Action_float_object_Event(func,self);
			System.Action<float,object> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // System.Action<LTEvent>
    public static Delegate System_Action_LTEvent(LuaFunction func, LuaTable self, bool flag)
    {
        // A System.Action taking an LTEvent. The default ignores it, so a null event is accepted
        // when no function is given.
        if (func == null)
        {
            System.Action<LTEvent> ret = (param0) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.System_Action_LTEvent_Event fData = new DelegateFactory.System_Action_LTEvent_Event(func);
			System.Action<LTEvent> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.System_Action_LTEvent_Event fData = new DelegateFactory.System_Action_LTEvent_Event(func,self);
			System.Action<LTEvent> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // System.Action<UnityEngine.Vector3,object>
    public static Delegate System_Action_UnityEngine_Vector3_object(LuaFunction func, LuaTable self, bool flag)
    {
        // A Vector3 plus an untyped object. Only the first argument has a fixed type.
        if (func == null)
        {
            System.Action<UnityEngine.Vector3,object> ret = (param0,param1) =>
            {
            };
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.System_Action_UnityEngine_Vector3_object_Event fData = new DelegateFactory.System_Action_UnityEngine_Vector3_object_Event(func);
			System.Action<UnityEngine.Vector3,object> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.System_Action_UnityEngine_Vector3_object_Event fData = new DelegateFactory.System_Action_UnityEngine_Vector3_object_Event(func,self);
			System.Action<UnityEngine.Vector3,object> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // DG.Tweening.Core.DOGetter<double>
    public static Delegate DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        // Getter shapes take no parameters and must return a value, so their default returns
        // default(T) rather than having an empty body.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<double> ret = () =>
            {
				// A tween driven by this getter reads 0 as its current value. Paired with the
				// no-op DOSetter<double> below, a tween built from two null functions changes
				// nothing.
				return default(double);
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_double_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_double_Event(func);
			DG.Tweening.Core.DOGetter<double> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_double_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_double_Event(func,self);
			DG.Tweening.Core.DOGetter<double> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // DG.Tweening.Core.DOSetter<double>
    public static Delegate DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        // Setter shapes receive the tweened value. With no function, each value the tween writes
        // is discarded.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<double> ret = (param0) =>
            {
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_double_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_double_Event(func);
			DG.Tweening.Core.DOSetter<double> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_double_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_double_Event(func,self);
			DG.Tweening.Core.DOSetter<double> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // DG.Tweening.Core.DOGetter<int>
    public static Delegate DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        // Integer getter. With no function a tween reads 0 as its current value.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<int> ret = () =>
            {
				return default(int);
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_int_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_int_Event(func);
			DG.Tweening.Core.DOGetter<int> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_int_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_int_Event(func,self);
			DG.Tweening.Core.DOGetter<int> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // DG.Tweening.Core.DOSetter<int>
    public static Delegate DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        // Integer setter. With no function the values the tween produces go nowhere.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<int> ret = (param0) =>
            {
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_int_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_int_Event(func);
			DG.Tweening.Core.DOSetter<int> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_int_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_int_Event(func,self);
			DG.Tweening.Core.DOSetter<int> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // DG.Tweening.Core.DOGetter<uint>
    public static Delegate DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        // Unsigned getter. The default reads 0, the lowest value uint can hold.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<uint> ret = () =>
            {
				return default(uint);
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event(func);
			DG.Tweening.Core.DOGetter<uint> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event(func,self);
			DG.Tweening.Core.DOGetter<uint> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // DG.Tweening.Core.DOSetter<uint>
    public static Delegate DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        // Unsigned setter. With no function the written values are dropped.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<uint> ret = (param0) =>
            {
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event(func);
			DG.Tweening.Core.DOSetter<uint> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event(func,self);
			DG.Tweening.Core.DOSetter<uint> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // DG.Tweening.Core.DOGetter<long>
    public static Delegate DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        // Long getter. With no function it returns 0.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<long> ret = () =>
            {
				return default(long);
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_long_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_long_Event(func);
			DG.Tweening.Core.DOGetter<long> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_long_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_long_Event(func,self);
			DG.Tweening.Core.DOGetter<long> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // DG.Tweening.Core.DOSetter<long>
    public static Delegate DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        // Long setter. With no function it discards every value.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<long> ret = (param0) =>
            {
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_long_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_long_Event(func);
			DG.Tweening.Core.DOSetter<long> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_long_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_long_Event(func,self);
			DG.Tweening.Core.DOSetter<long> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // DG.Tweening.Core.DOGetter<ulong>
    public static Delegate DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        // Ulong getter. The default of 0 is also the smallest ulong.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<ulong> ret = () =>
            {
				return default(ulong);
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event(func);
			DG.Tweening.Core.DOGetter<ulong> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event(func,self);
			DG.Tweening.Core.DOGetter<ulong> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // DG.Tweening.Core.DOSetter<ulong>
    public static Delegate DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        // Ulong setter. With no function it ignores each value.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<ulong> ret = (param0) =>
            {
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event(func);
			DG.Tweening.Core.DOSetter<ulong> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event(func,self);
			DG.Tweening.Core.DOSetter<ulong> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // DG.Tweening.Core.DOGetter<string>
    public static Delegate DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        // String getter. Unlike the numeric getters, its default is a null reference rather than a
        // number.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<string> ret = () =>
            {
				// default(string) is null, not an empty string, so whatever reads this getter must
				// cope with null.
				return default(string);
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_string_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_string_Event(func);
			DG.Tweening.Core.DOGetter<string> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOGetter_string_Event fData = new DelegateFactory.DG_Tweening_Core_DOGetter_string_Event(func,self);
			DG.Tweening.Core.DOGetter<string> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }

    // DG.Tweening.Core.DOSetter<string>
    public static Delegate DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        // String setter. With no function it ignores each string, null included.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<string> ret = (param0) =>
            {
			};
            return ret;
        }
        else if (flag == false)
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_string_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_string_Event(func);
			DG.Tweening.Core.DOSetter<string> fInst = fData.Call;
			fData.method = fInst.Method;
			return fInst;
		}
        else
        {
			DelegateFactory.DG_Tweening_Core_DOSetter_string_Event fData = new DelegateFactory.DG_Tweening_Core_DOSetter_string_Event(func,self);
			DG.Tweening.Core.DOSetter<string> fInst = fData.CallWithSelf;
			fData.method = fInst.Method;
			return fInst;
		}
    }
}
