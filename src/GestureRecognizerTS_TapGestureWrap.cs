/*
 * Exposes GestureRecognizerTS<TapGesture> to Lua as the class "GestureRecognizerTS_TapGesture",
 * derived from GestureRecognizer. Register maps each Lua-visible name to a static callback. Every
 * callback checks its stack arguments, forwards to the recognizer and returns the number of values
 * it pushed. Lua's += and -= on OnGesture go through get_OnGesture and then set_OnGesture, which
 * attach or detach a delegate that wraps the Lua function.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

public class GestureRecognizerTS_TapGestureWrap
{
    /// <summary>
    /// Builds a GestureEventHandler from Lua. With one argument it wraps the function alone;
    /// otherwise argument 2 must be a table and is bound as self. It pushes exactly one delegate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GestureRecognizerTS_TapGesture_GestureEventHandler(IntPtr L)
    {
        try
        {
		    int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateFactory.CreateDelegate(typeof(GestureRecognizerTS<TapGesture>.GestureEventHandler), func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateFactory.CreateDelegate(typeof(GestureRecognizerTS<TapGesture>.GestureEventHandler), func, self);
                ToLua.Push(L, arg0);
            }
            return 1;
        }
        catch(Exception e)
        {
            // Exceptions are passed to toluaL_exception, which reports them to Lua instead of
            // letting them escape the callback.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// OnGesture is registered with both accessors so that Lua's += and -= reach set_OnGesture.
    /// </summary>
    public static void Register(LuaState L)
    {
		L.BeginClass(typeof(GestureRecognizerTS<TapGesture>), typeof(GestureRecognizer), "GestureRecognizerTS_TapGesture");
		L.RegFunction("GetGestureType", GetGestureType);
		L.RegFunction("Update", Update);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Gestures", get_Gestures, null);
		L.RegVar("OnGesture", get_OnGesture, set_OnGesture);
		L.RegFunction("GestureEventHandler", GestureRecognizerTS_TapGesture_GestureEventHandler);
		L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetGestureType(IntPtr L)
    {
        try
        {

            ToLua.CheckArgsCount(L, 1);
            GestureRecognizerTS<TapGesture> obj = (GestureRecognizerTS<TapGesture>)ToLua.CheckObject(L, 1, typeof(GestureRecognizerTS<TapGesture>));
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

            // Exactly one argument, the recognizer, is accepted, and 0 is returned because nothing
            // is pushed back.
            ToLua.CheckArgsCount(L, 1);
            GestureRecognizerTS<TapGesture> obj = (GestureRecognizerTS<TapGesture>)ToLua.CheckObject(L, 1, typeof(GestureRecognizerTS<TapGesture>));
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
        // Kept outside the try so the catch can choose the nil-receiver message when ToObject
        // returned null.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            GestureRecognizerTS<TapGesture> obj = (GestureRecognizerTS<TapGesture>)o;
            List<TapGesture> ret = obj.Gestures;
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
        // Needs no receiver: it pushes a new EventObject named after the event, whose op and func
        // set_OnGesture later reads.
        ToLua.Push(L, new EventObject("GestureRecognizerTS<TapGesture>.OnGesture"));
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OnGesture(IntPtr L)
    {
        try
        {
            GestureRecognizerTS<TapGesture> obj = (GestureRecognizerTS<TapGesture>)ToLua.CheckObject(L, 1, typeof(GestureRecognizerTS<TapGesture>));
            EventObject op = null;

            if (LuaDLL.lua_isuserdata(L, 2) != 0)
            {
                op = (EventObject)ToLua.ToObject(L, 2);
            }
            else
            {
                return LuaDLL.luaL_throw(L, "The event 'GestureRecognizerTS<TapGesture>.OnGesture' can only appear on the left hand side of += or -= when used outside of the type 'GestureRecognizerTS<TapGesture>'");
            }

            // Add wraps op.func in a new delegate and subscribes it, so adding the same function
            // twice subscribes two delegates.
            if (op.op == EventOp.Add)
            {
                GestureRecognizerTS<TapGesture>.GestureEventHandler ev = (GestureRecognizerTS<TapGesture>.GestureEventHandler)DelegateFactory.CreateDelegate(typeof(GestureRecognizerTS<TapGesture>.GestureEventHandler), op.func);
                obj.OnGesture += ev;
            }
            else if (op.op == EventOp.Sub)
            {
                GestureRecognizerTS<TapGesture>.GestureEventHandler ev = (GestureRecognizerTS<TapGesture>.GestureEventHandler)LuaInterface.LuaMisc.GetEventHandler(obj, typeof(GestureRecognizerTS<TapGesture>), "OnGesture");
                // A null handler means the event has no subscribers, and the empty array makes the
                // search run zero times.
                Delegate[] ds = ev != null ? ev.GetInvocationList() : new Delegate[0];
                LuaState state = LuaState.Get(L);

                for (int i = 0; i < ds.Length; i++)
                {
                    ev = (GestureRecognizerTS<TapGesture>.GestureEventHandler)ds[i];
                    LuaDelegate ld = ev.Target as LuaDelegate;

                    // The match compares the stored Lua function with op.func. The loop breaks
                    // after the first hit, so one -= removes at most one subscription.
                    if (ld != null && ld.func == op.func)
                    {
                        obj.OnGesture -= ev;
                        state.DelayDispose(ld.func);
                        break;
                    }
                }

                // Runs after the search whether or not anything was removed.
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
