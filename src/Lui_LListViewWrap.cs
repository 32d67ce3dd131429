/*
 * Exposes the LListView list component to Lua through the ToLua binding layer. Register declares
 * the class with LScrollView as its base and binds each callback under its Lua-visible name, with
 * all bindings placed between BeginClass and EndClass. Instance callbacks take the list view at
 * stack index 1 and its arguments after it, call the matching LListView member, push any result,
 * and return how many values they pushed. Every callback catches exceptions and turns them into
 * Lua errors through toluaL_exception, so no managed exception escapes into native Lua code.
 * Instance getters and setters also report a nil-specific message when no object was found at
 * index 1.
 */
using System;
using LuaInterface;
using Lui;
using UnityEngine;

/// <summary>
/// Static callback holder; the instance constructor has no role in the binding.
/// </summary>
public class Lui_LListViewWrap
{
	public Lui_LListViewWrap()
	{
	}

	/// <summary>
	/// Registers the bindings on the given state; BeginClass must come first so each RegFunction
	/// and RegVar lands in the LListView class table, and EndClass closes it. nodeList and freeDic
	/// get a null setter, which makes them read-only from Lua, and __eq and __tostring are
	/// installed as metamethods.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Lui.LListView), typeof(global::Lui.LScrollView), null);
		L.RegFunction("getNodeAtIndex", getNodeAtIndex);
		L.RegFunction("getIndexByObject", getIndexByObject);
		L.RegFunction("insertNodeAtLast", insertNodeAtLast);
		L.RegFunction("insertNodeAtFront", insertNodeAtFront);
		L.RegFunction("insertNode", insertNode);
		L.RegFunction("removeNodeAtIndex", removeNodeAtIndex);
		L.RegFunction("removeNode", removeNode);
		L.RegFunction("removeFrontNode", removeFrontNode);
		L.RegFunction("removeLastNode", removeLastNode);
		L.RegFunction("removeAllNodes", removeAllNodes);
		L.RegFunction("reloadData", reloadData);
		L.RegFunction("scrollToCell", scrollToCell);
		L.RegFunction("jumpToCell", jumpToCell);
		L.RegFunction("dequeueItem", dequeueItem);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("HorizontalNodeAnchorPoint", get_HorizontalNodeAnchorPoint, set_HorizontalNodeAnchorPoint);
		L.RegVar("VerticalNodeAnchorPoint", get_VerticalNodeAnchorPoint, set_VerticalNodeAnchorPoint);
		L.RegVar("limitNum", get_limitNum, set_limitNum);
		L.RegVar("reloadTop", get_reloadTop, set_reloadTop);
		L.RegVar("alwaysActive", get_alwaysActive, set_alwaysActive);
		L.RegVar("nodeList", get_nodeList, null);
		L.RegVar("freeDic", get_freeDic, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getNodeAtIndex(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LListView llistView = (LListView)ToLua.CheckObject(L, 1, typeof(LListView));
			// The Lua number is truncated toward zero by the int cast, so 2.7 becomes 2 and -0.5
			// becomes 0.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			GameObject @object = llistView.getNodeAtIndex(num);
			// The cast to UnityEngine.Object selects the Unity-object overload of Push.
			ToLua.Push(L, (UnityEngine.Object)@object);
			result = 1;
		}
		catch (Exception e)
		{
			// The value from toluaL_exception is returned as the callback result, so Lua sees an
			// error instead of a managed exception.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getIndexByObject(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LListView llistView = (LListView)ToLua.CheckObject(L, 1, typeof(LListView));
			// CheckUnityObject raises a Lua error if argument 2 is not a GameObject.
			GameObject gameObject = (GameObject)((object)ToLua.CheckUnityObject(L, 2, typeof(GameObject)));
			int indexByObject = llistView.getIndexByObject(gameObject);
			LuaDLL.lua_pushinteger(L, indexByObject);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int insertNodeAtLast(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LListView llistView = (LListView)ToLua.CheckObject(L, 1, typeof(LListView));
			GameObject gameObject = (GameObject)((object)ToLua.CheckUnityObject(L, 2, typeof(GameObject)));
			int num = (int)LuaDLL.luaL_checknumber(L, 3);
			llistView.insertNodeAtLast(gameObject, num);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int insertNodeAtFront(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LListView llistView = (LListView)ToLua.CheckObject(L, 1, typeof(LListView));
			GameObject gameObject = (GameObject)((object)ToLua.CheckUnityObject(L, 2, typeof(GameObject)));
			int num = (int)LuaDLL.luaL_checknumber(L, 3);
			llistView.insertNodeAtFront(gameObject, num);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int insertNode(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			LListView llistView = (LListView)ToLua.CheckObject(L, 1, typeof(LListView));
			GameObject gameObject = (GameObject)((object)ToLua.CheckUnityObject(L, 2, typeof(GameObject)));
			int index = (int)LuaDLL.luaL_checknumber(L, 3);
			int num = (int)LuaDLL.luaL_checknumber(L, 4);
			llistView.insertNode(gameObject, index, num);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int removeNodeAtIndex(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LListView llistView = (LListView)ToLua.CheckObject(L, 1, typeof(LListView));
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			llistView.removeNodeAtIndex(index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int removeNode(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LListView llistView = (LListView)ToLua.CheckObject(L, 1, typeof(LListView));
			GameObject obj = (GameObject)((object)ToLua.CheckUnityObject(L, 2, typeof(GameObject)));
			llistView.removeNode(obj);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int removeFrontNode(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LListView llistView = (LListView)ToLua.CheckObject(L, 1, typeof(LListView));
			llistView.removeFrontNode();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int removeLastNode(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LListView llistView = (LListView)ToLua.CheckObject(L, 1, typeof(LListView));
			llistView.removeLastNode();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int removeAllNodes(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LListView llistView = (LListView)ToLua.CheckObject(L, 1, typeof(LListView));
			llistView.removeAllNodes();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int reloadData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LListView llistView = (LListView)ToLua.CheckObject(L, 1, typeof(LListView));
			llistView.reloadData();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int scrollToCell(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LListView llistView = (LListView)ToLua.CheckObject(L, 1, typeof(LListView));
			GameObject cell = (GameObject)((object)ToLua.CheckUnityObject(L, 2, typeof(GameObject)));
			float speed = (float)LuaDLL.luaL_checknumber(L, 3);
			llistView.scrollToCell(cell, speed);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int jumpToCell(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LListView llistView = (LListView)ToLua.CheckObject(L, 1, typeof(LListView));
			GameObject cell = (GameObject)((object)ToLua.CheckUnityObject(L, 2, typeof(GameObject)));
			float speed = (float)LuaDLL.luaL_checknumber(L, 3);
			llistView.jumpToCell(cell, speed);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int dequeueItem(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LListView llistView = (LListView)ToLua.CheckObject(L, 1, typeof(LListView));
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			GameObject @object = llistView.dequeueItem(index);
			ToLua.Push(L, (UnityEngine.Object)@object);
			result = 1;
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
			// ToObject does not check the type; if an operand is not a UnityEngine.Object the cast
			// throws and the catch turns it into a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity overloads == for UnityEngine.Object, so a destroyed object compares equal to
			// null here.
			bool value = x == y;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HorizontalNodeAnchorPoint(IntPtr L)
	{
		int result;
		try
		{
			ToLua.Push(L, LListView.HorizontalNodeAnchorPoint);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VerticalNodeAnchorPoint(IntPtr L)
	{
		int result;
		try
		{
			ToLua.Push(L, LListView.VerticalNodeAnchorPoint);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_limitNum(IntPtr L)
	{
		// obj is declared outside the try so the catch can tell a missing target from other
		// failures.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LListView llistView = (LListView)obj;
			int limitNum = llistView.limitNum;
			LuaDLL.lua_pushinteger(L, limitNum);
			result = 1;
		}
		catch (Exception e)
		{
			// When obj is null, reading limitNum throws, and the message becomes a nil-index
			// error; a failed cast keeps the exception's own message.
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index limitNum on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_reloadTop(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LListView llistView = (LListView)obj;
			bool reloadTop = llistView.reloadTop;
			LuaDLL.lua_pushboolean(L, reloadTop);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index reloadTop on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_alwaysActive(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LListView llistView = (LListView)obj;
			bool alwaysActive = llistView.alwaysActive;
			LuaDLL.lua_pushboolean(L, alwaysActive);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index alwaysActive on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nodeList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LListView llistView = (LListView)obj;
			System.Collections.Generic.List<Lui.LListNode> nodeList = llistView.nodeList;
			ToLua.PushObject(L, nodeList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index nodeList on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_freeDic(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LListView llistView = (LListView)obj;
			System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Lui.LListNode>> freeDic = llistView.freeDic;
			ToLua.PushObject(L, freeDic);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index freeDic on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HorizontalNodeAnchorPoint(IntPtr L)
	{
		int result;
		try
		{
			// In a ToLua setter the target is at index 1 and the new value at index 2, which is
			// why index 2 is read here.
			UnityEngine.Vector2 horizontalNodeAnchorPoint = ToLua.ToVector2(L, 2);
			LListView.HorizontalNodeAnchorPoint = horizontalNodeAnchorPoint;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_VerticalNodeAnchorPoint(IntPtr L)
	{
		int result;
		try
		{
			UnityEngine.Vector2 verticalNodeAnchorPoint = ToLua.ToVector2(L, 2);
			LListView.VerticalNodeAnchorPoint = verticalNodeAnchorPoint;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_limitNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LListView llistView = (LListView)obj;
			// luaL_checknumber raises a Lua error for a non-number; a fractional value is
			// truncated, so 3.9 stores 3.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			llistView.limitNum = num;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index limitNum on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_reloadTop(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LListView llistView = (LListView)obj;
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			llistView.reloadTop = flag;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index reloadTop on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_alwaysActive(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LListView llistView = (LListView)obj;
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			llistView.alwaysActive = flag;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index alwaysActive on a nil value" : e.Message);
		}
		return result;
	}
}
