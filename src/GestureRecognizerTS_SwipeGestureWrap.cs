/*
 * Exposes GestureRecognizerTS<SwipeGesture> to Lua through tolua. Register declares the Lua class
 * "GestureRecognizerTS_SwipeGesture" with GestureRecognizer as its base and binds each Lua name to
 * one of the static callbacks below. Each callback reads its arguments from the Lua stack L, calls
 * the matching member on the C# object, pushes any result and returns how many values it pushed.
 * The OnGesture event uses two callbacks: reading it gives Lua an EventObject, and the += or -=
 * that Lua applies comes back through set_OnGesture.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

public class GestureRecognizerTS_SwipeGestureWrap
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GestureRecognizerTS_SwipeGesture_GestureEventHandler(IntPtr L)
    {
        try
        {
		    // The argument count picks the form: exactly 1 wraps the function alone, and any other
		    // count takes the self branch, where only argument 2 is checked and must be a table.
		    int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateFactory.CreateDelegate(typeof(GestureRecognizerTS<SwipeGesture>.GestureEventHandler), func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateFactory.CreateDelegate(typeof(GestureRecognizerTS<SwipeGesture>.GestureEventHandler), func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua code can reach these members only after this has run, and the registrations must sit
    /// between BeginClass and EndClass. Gestures gets no setter, so it is read-only from Lua.
    /// </summary>
    public static void Register(LuaState L)
    {
		L.BeginClass(typeof(GestureRecognizerTS<SwipeGesture>), typeof(GestureRecognizer), "GestureRecognizerTS_SwipeGesture");
		L.RegFunction("GetGestureType", GetGestureType);
		L.RegFunction("Update", Update);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Gestures", get_Gestures, null);
		L.RegVar("OnGesture", get_OnGesture, set_OnGesture);
		L.RegFunction("GestureEventHandler", GestureRecognizerTS_SwipeGesture_GestureEventHandler);
		L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetGestureType(IntPtr L)
    {
        try
        {

            ToLua.CheckArgsCount(L, 1);
            GestureRecognizerTS<SwipeGesture> obj = (GestureRecognizerTS<SwipeGesture>)ToLua.CheckObject(L, 1, typeof(GestureRecognizerTS<SwipeGesture>));
            System.Type o = obj.GetGestureType();
            ToLua.Push(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Update(IntPtr L)
    {
        try
        {

            ToLua.CheckArgsCount(L, 1);
            GestureRecognizerTS<SwipeGesture> obj = (GestureRecognizerTS<SwipeGesture>)ToLua.CheckObject(L, 1, typeof(GestureRecognizerTS<SwipeGesture>));
            obj.Update();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {

            // Backs Lua's == for two instances: both operands are cast to UnityEngine.Object
            // without a type check and compared with its == operator, and one boolean is pushed.
            ToLua.CheckArgsCount(L, 2);
            Object arg0 = (Object)ToLua.ToObject(L, 1);
            Object arg1 = (Object)ToLua.ToObject(L, 2);
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Gestures(IntPtr L)
    {
        // o is declared outside the try so the catch can tell a nil receiver from other failures:
        // a null o gives the "index Gestures on a nil value" message, and anything else keeps the
        // exception's own message.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            GestureRecognizerTS<SwipeGesture> obj = (GestureRecognizerTS<SwipeGesture>)o;
            List<SwipeGesture> ret = obj.Gestures;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Gestures on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OnGesture(IntPtr L)
    {
        ToLua.Push(L, new EventObject("GestureRecognizerTS<SwipeGesture>.OnGesture"));
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OnGesture(IntPtr L)
    {
        try
        {
            GestureRecognizerTS<SwipeGesture> obj = (GestureRecognizerTS<SwipeGesture>)ToLua.CheckObject(L, 1, typeof(GestureRecognizerTS<SwipeGesture>));
            EventObject op = null;

            // Only userdata is accepted as the assigned value, so a plain function assigned
            // directly raises the error below and Lua must use += or -=.
            if (LuaDLL.lua_isuserdata(L, 2) != 0)
            {
                op = (EventObject)ToLua.ToObject(L, 2);
            }
            else
            {
                return LuaDLL.luaL_throw(L, "The event 'GestureRecognizerTS<SwipeGesture>.OnGesture' can only appear on the left hand side of += or -= when used outside of the type 'GestureRecognizerTS<SwipeGesture>'");
            }

            if (op.op == EventOp.Add)
            {
                GestureRecognizerTS<SwipeGesture>.GestureEventHandler ev = (GestureRecognizerTS<SwipeGesture>.GestureEventHandler)DelegateFactory.CreateDelegate(typeof(GestureRecognizerTS<SwipeGesture>.GestureEventHandler), op.func);
                obj.OnGesture += ev;
            }
            else if (op.op == EventOp.Sub)
            {
                // For Sub, the code fetches the event's current multicast delegate and searches
                // its invocation list for the entry whose LuaDelegate target holds the same Lua
                // function.
                GestureRecognizerTS<SwipeGesture>.GestureEventHandler ev = (GestureRecognizerTS<SwipeGesture>.GestureEventHandler)LuaInterface.LuaMisc.GetEventHandler(obj, typeof(GestureRecognizerTS<SwipeGesture>), "OnGesture");
                Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
                LuaState state = LuaState.Get(L);

                for (int i = 0; i < ds.Length; i++)
                {
                    ev = (GestureRecognizerTS<SwipeGesture>.GestureEventHandler)ds[i];
                    LuaDelegate ld = ev.Target as LuaDelegate;

                    // Only the first match is removed, so a function added twice needs two -= to
                    // detach fully; the matched function's disposal is deferred through the
                    // LuaState.
                    if (ld != null && ld.func == op.func)
                    {
                        obj.OnGesture -= ev;
                        state.DelayDispose(ld.func);
                        break;
                    }
                }

                // The EventObject's function reference is disposed whether or not a match was
                // found.
                op.func.Dispose();
            }
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
