/*
 * Exposes the entity trigger agent component to Lua through tolua. Register binds each Lua name to
 * a static callback. Each callback reads its arguments off the Lua stack, checks their count and
 * types, calls the matching agent member, pushes any result and returns how many values it pushed.
 * Exceptions are caught and turned into Lua errors by toluaL_exception. The GetTriggerEnter event
 * works as a pair: the getter only yields a marker object, and the setter takes an EventObject
 * carrying an op and a Lua function to subscribe or unsubscribe.
 */
using System;
using LuaInterface;
using UnityEngine;

public class QuadeNo_Scene_EntityTriggerAgentWrap
{
	public static void Register(LuaState L)
	{
		// Registers the agent as a Lua class derived from FXBehaviour; every name below must be
		// registered between BeginClass and EndClass.
		L.BeginClass(typeof(QuadeNo.Scene.EntityTriggerAgent), typeof(FXBehaviour), null);
		L.RegFunction("OnEnable", new LuaCSFunction(QuadeNo_Scene_EntityTriggerAgentWrap.OnEnable));
		L.RegFunction("OnTriggerEnter", new LuaCSFunction(QuadeNo_Scene_EntityTriggerAgentWrap.OnTriggerEnter));
		L.RegFunction("OnTriggerExit", new LuaCSFunction(QuadeNo_Scene_EntityTriggerAgentWrap.OnTriggerExit));
		L.RegFunction("SetColliderEnabled", new LuaCSFunction(QuadeNo_Scene_EntityTriggerAgentWrap.SetColliderEnabled));
		L.RegFunction("Clear", new LuaCSFunction(QuadeNo_Scene_EntityTriggerAgentWrap.Clear));
		// __eq is Lua's equality metamethod, so agent == other in Lua runs op_Equality.
		L.RegFunction("__eq", new LuaCSFunction(QuadeNo_Scene_EntityTriggerAgentWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("owner", new LuaCSFunction(QuadeNo_Scene_EntityTriggerAgentWrap.get_owner), new LuaCSFunction(QuadeNo_Scene_EntityTriggerAgentWrap.set_owner));
		// LuaInterface is registered with a null setter, so Lua gets only a getter for it.
		L.RegVar("LuaInterface", new LuaCSFunction(QuadeNo_Scene_EntityTriggerAgentWrap.get_LuaInterface), null);
		L.RegVar("GetTriggerEnter", new LuaCSFunction(QuadeNo_Scene_EntityTriggerAgentWrap.get_GetTriggerEnter), new LuaCSFunction(QuadeNo_Scene_EntityTriggerAgentWrap.set_GetTriggerEnter));
		// TriggerEnter here builds a delegate of that type from a Lua function; it does not raise
		// the event.
		L.RegFunction("TriggerEnter", new LuaCSFunction(QuadeNo_Scene_EntityTriggerAgentWrap.QuadeNo_Scene_EntityTriggerAgent_TriggerEnter));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnEnable(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, the agent itself, is accepted; any other count throws and the
			// catch reports it as a Lua error.
			ToLua.CheckArgsCount(L, 1);
			QuadeNo.Scene.EntityTriggerAgent entityTriggerAgent = (QuadeNo.Scene.EntityTriggerAgent)ToLua.CheckObject(L, 1, typeof(QuadeNo.Scene.EntityTriggerAgent));
			entityTriggerAgent.OnEnable();
			// Zero tells Lua that no values were returned.
			result = 0;
		}
		catch (Exception e)
		{
			// The exception becomes a Lua error instead of unwinding across the native Lua call
			// boundary.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnTriggerEnter(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			QuadeNo.Scene.EntityTriggerAgent entityTriggerAgent = (QuadeNo.Scene.EntityTriggerAgent)ToLua.CheckObject(L, 1, typeof(QuadeNo.Scene.EntityTriggerAgent));
			// Argument 1 is the agent (colon-call syntax) and argument 2 must be a Collider, or
			// CheckUnityObject throws.
			Collider other = (Collider)ToLua.CheckUnityObject(L, 2, typeof(Collider));
			entityTriggerAgent.OnTriggerEnter(other);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnTriggerExit(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			QuadeNo.Scene.EntityTriggerAgent entityTriggerAgent = (QuadeNo.Scene.EntityTriggerAgent)ToLua.CheckObject(L, 1, typeof(QuadeNo.Scene.EntityTriggerAgent));
			Collider other = (Collider)ToLua.CheckUnityObject(L, 2, typeof(Collider));
			entityTriggerAgent.OnTriggerExit(other);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetColliderEnabled(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			QuadeNo.Scene.EntityTriggerAgent entityTriggerAgent = (QuadeNo.Scene.EntityTriggerAgent)ToLua.CheckObject(L, 1, typeof(QuadeNo.Scene.EntityTriggerAgent));
			// Argument 2 must be a Lua boolean, e.g. agent:SetColliderEnabled(false) passes false.
			bool enabled = LuaDLL.luaL_checkboolean(L, 2);
			entityTriggerAgent.SetColliderEnabled(enabled);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			QuadeNo.Scene.EntityTriggerAgent entityTriggerAgent = (QuadeNo.Scene.EntityTriggerAgent)ToLua.CheckObject(L, 1, typeof(QuadeNo.Scene.EntityTriggerAgent));
			entityTriggerAgent.Clear();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check; the casts throw if either operand is not a
			// UnityEngine.Object. Unity's overloaded == is used, so a destroyed object compares
			// equal to null.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			// One value, the boolean, is left on the stack.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_owner(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject rather than CheckObject lets a nil self reach the cast as null; reading
			// owner then throws and the catch reports the nil-index message instead of the raw
			// exception text.
			obj = ToLua.ToObject(L, 1);
			QuadeNo.Scene.EntityTriggerAgent entityTriggerAgent = (QuadeNo.Scene.EntityTriggerAgent)obj;
			UnityEngine.GameObject o = entityTriggerAgent.owner;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index owner on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LuaInterface(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			QuadeNo.Scene.EntityTriggerAgent entityTriggerAgent = (QuadeNo.Scene.EntityTriggerAgent)obj;
			QuadeNo.Scene.EntityTriggerAgent.TriggerLuaInterface luaInterface = entityTriggerAgent.LuaInterface;
			// PushObject is used for this plain nested class, while owner, a UnityEngine object,
			// goes through Push.
			ToLua.PushObject(L, luaInterface);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index LuaInterface on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetTriggerEnter(IntPtr L)
	{
		// Reading the event never touches the instance: it returns a fresh EventObject naming the
		// event, which the setter below later receives with op and func filled in.
		ToLua.Push(L, new EventObject("QuadeNo.Scene.EntityTriggerAgent.GetTriggerEnter"));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_owner(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			QuadeNo.Scene.EntityTriggerAgent entityTriggerAgent = (QuadeNo.Scene.EntityTriggerAgent)obj;
			// Argument 2 must be a GameObject; CheckUnityObject throws otherwise.
			UnityEngine.GameObject owner = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			entityTriggerAgent.owner = owner;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index owner on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GetTriggerEnter(IntPtr L)
	{
		int result;
		try
		{
			QuadeNo.Scene.EntityTriggerAgent entityTriggerAgent = (QuadeNo.Scene.EntityTriggerAgent)ToLua.CheckObject(L, 1, typeof(QuadeNo.Scene.EntityTriggerAgent));
			EventObject eventObject = null;
			// Plain assignment of a function is rejected; only an EventObject userdata is
			// accepted.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'QuadeNo.Scene.EntityTriggerAgent.GetTriggerEnter' can only appear on the left hand side of += or -= when used outside of the type 'QuadeNo.Scene.EntityTriggerAgent'");
				return result;
			}
			// An op that is neither Add nor Sub changes nothing and still returns 0.
			if (eventObject.op == EventOp.Add)
			{
				// Each Add wraps the Lua function in a new TriggerEnter delegate, so adding the
				// same function twice subscribes it twice.
				QuadeNo.Scene.EntityTriggerAgent.TriggerEnter value = (QuadeNo.Scene.EntityTriggerAgent.TriggerEnter)DelegateFactory.CreateDelegate(typeof(QuadeNo.Scene.EntityTriggerAgent.TriggerEnter), eventObject.func);
				entityTriggerAgent.GetTriggerEnter += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				// GetEventHandler returns null when nothing is subscribed; the list is then empty.
				QuadeNo.Scene.EntityTriggerAgent.TriggerEnter triggerEnter = (QuadeNo.Scene.EntityTriggerAgent.TriggerEnter)LuaMisc.GetEventHandler(entityTriggerAgent, typeof(QuadeNo.Scene.EntityTriggerAgent), "GetTriggerEnter");
				Delegate[] invocationList = triggerEnter != null ? triggerEnter.GetInvocationList() : new Delegate[0];
				LuaState luaState = LuaState.Get(L);
				// Removal matches by Lua function, not by delegate identity, because each Add
				// built a distinct wrapper; only the first match is removed, so a function added
				// twice needs two removals.
				for (int i = 0; i < invocationList.Length; i++)
				{
					triggerEnter = (QuadeNo.Scene.EntityTriggerAgent.TriggerEnter)invocationList[i];
					LuaDelegate luaDelegate = triggerEnter.Target as LuaDelegate;
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						entityTriggerAgent.GetTriggerEnter -= triggerEnter;
						// The removed wrapper's function reference is released later rather than
						// at once.
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				// The reference that arrived with this request is disposed whether or not a match
				// was found.
				eventObject.func.Dispose();
			}
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int QuadeNo_Scene_EntityTriggerAgent_TriggerEnter(IntPtr L)
	{
		int result;
		try
		{
			// The argument count picks the form: one argument makes a delegate that calls func
			// directly; any other count needs a table at position 2, bound as self, e.g.
			// TriggerEnter(obj.Handle, obj). With zero arguments CheckLuaFunction throws.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate obj = DelegateFactory.CreateDelegate(typeof(QuadeNo.Scene.EntityTriggerAgent.TriggerEnter), func);
				ToLua.Push(L, obj);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate obj2 = DelegateFactory.CreateDelegate(typeof(QuadeNo.Scene.EntityTriggerAgent.TriggerEnter), func, self);
				ToLua.Push(L, obj2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
