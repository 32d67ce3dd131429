/*
 * Binds Lui.LExpandListView to Lua through tolua, registered with Lui.LScrollView as its base
 * type. The wrapped methods cover expanding and collapsing nodes, inserting and removing
 * LExpandNode entries, querying the nodes, and layout calls; four fields are exposed as
 * properties. Each method wrapper checks the exact argument count, type-checks the view with
 * CheckObject, converts its parameters, forwards the call and returns the number of values it
 * pushed. Property accessors instead use ToObject and a plain cast, so they produce a nil-specific
 * message. Every exception is turned into a Lua error by toluaL_exception.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class Lui_LExpandListViewWrap
{
	public static void Register(LuaState L)
	{
		// Only bindings registered before EndClass are visible on the class in Lua.
		L.BeginClass(typeof(Lui.LExpandListView), typeof(Lui.LScrollView), null);
		// Methods are called from Lua with colon syntax, so the view sits in stack slot 1 and
		// arguments start at slot 2. The counts passed to CheckArgsCount below include the view.
		L.RegFunction("expand", new LuaCSFunction(Lui_LExpandListViewWrap.expand));
		L.RegFunction("collapse", new LuaCSFunction(Lui_LExpandListViewWrap.collapse));
		L.RegFunction("insertExpandableNodeAtLast", new LuaCSFunction(Lui_LExpandListViewWrap.insertExpandableNodeAtLast));
		L.RegFunction("insertExpandableNodeAtFront", new LuaCSFunction(Lui_LExpandListViewWrap.insertExpandableNodeAtFront));
		L.RegFunction("removeExpandNode", new LuaCSFunction(Lui_LExpandListViewWrap.removeExpandNode));
		L.RegFunction("removeExpandNodeAtIndex", new LuaCSFunction(Lui_LExpandListViewWrap.removeExpandNodeAtIndex));
		L.RegFunction("removeLastExpandNode", new LuaCSFunction(Lui_LExpandListViewWrap.removeLastExpandNode));
		L.RegFunction("removeFrontExpandNode", new LuaCSFunction(Lui_LExpandListViewWrap.removeFrontExpandNode));
		L.RegFunction("removeAllExpandNodes", new LuaCSFunction(Lui_LExpandListViewWrap.removeAllExpandNodes));
		L.RegFunction("getExpandableNodes", new LuaCSFunction(Lui_LExpandListViewWrap.getExpandableNodes));
		L.RegFunction("getExpandableNodeCount", new LuaCSFunction(Lui_LExpandListViewWrap.getExpandableNodeCount));
		L.RegFunction("getExpandableNodeAtIndex", new LuaCSFunction(Lui_LExpandListViewWrap.getExpandableNodeAtIndex));
		L.RegFunction("updateNodesPosition", new LuaCSFunction(Lui_LExpandListViewWrap.updateNodesPosition));
		L.RegFunction("prepare", new LuaCSFunction(Lui_LExpandListViewWrap.prepare));
		L.RegFunction("reloadData", new LuaCSFunction(Lui_LExpandListViewWrap.reloadData));
		L.RegFunction("__eq", new LuaCSFunction(Lui_LExpandListViewWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// These four RegVar entries turn the fields into Lua properties whose reads and writes go
		// through the get_ and set_ functions further down.
		L.RegVar("nodeNum", new LuaCSFunction(Lui_LExpandListViewWrap.get_nodeNum), new LuaCSFunction(Lui_LExpandListViewWrap.set_nodeNum));
		L.RegVar("nodeItemNum", new LuaCSFunction(Lui_LExpandListViewWrap.get_nodeItemNum), new LuaCSFunction(Lui_LExpandListViewWrap.set_nodeItemNum));
		L.RegVar("cell_tpl", new LuaCSFunction(Lui_LExpandListViewWrap.get_cell_tpl), new LuaCSFunction(Lui_LExpandListViewWrap.set_cell_tpl));
		L.RegVar("cell_sub_tpl", new LuaCSFunction(Lui_LExpandListViewWrap.get_cell_sub_tpl), new LuaCSFunction(Lui_LExpandListViewWrap.set_cell_sub_tpl));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int expand(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two values are required, the view and an index; any other count raises a Lua
			// error before expand runs.
			ToLua.CheckArgsCount(L, 2);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)ToLua.CheckObject(L, 1, typeof(Lui.LExpandListView));
			// luaL_checknumber errors on a non-number, and the cast to int truncates toward zero.
			// For example, 2.9 becomes 2 and -0.5 becomes 0. Whether indexes start at 0 or 1 is
			// decided by expand, not by this wrapper.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			lExpandListView.expand(index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int collapse(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)ToLua.CheckObject(L, 1, typeof(Lui.LExpandListView));
			// The index is converted exactly as in expand, so fractional values are truncated
			// before collapse sees them.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			lExpandListView.collapse(index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int insertExpandableNodeAtLast(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)ToLua.CheckObject(L, 1, typeof(Lui.LExpandListView));
			// CheckUnityObject requires slot 2 to hold an LExpandNode and raises a Lua error for
			// any other type.
			Lui.LExpandNode expandableNode = (Lui.LExpandNode)ToLua.CheckUnityObject(L, 2, typeof(Lui.LExpandNode));
			lExpandListView.insertExpandableNodeAtLast(expandableNode);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int insertExpandableNodeAtFront(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)ToLua.CheckObject(L, 1, typeof(Lui.LExpandListView));
			// The node goes through the same type check as insertExpandableNodeAtLast; only the
			// insertion end differs.
			Lui.LExpandNode expandableNode = (Lui.LExpandNode)ToLua.CheckUnityObject(L, 2, typeof(Lui.LExpandNode));
			lExpandListView.insertExpandableNodeAtFront(expandableNode);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int removeExpandNode(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)ToLua.CheckObject(L, 1, typeof(Lui.LExpandListView));
			// The wrapper only type-checks the node; finding it in the list, and handling a node
			// that is not present, is left to removeExpandNode.
			Lui.LExpandNode expandableNode = (Lui.LExpandNode)ToLua.CheckUnityObject(L, 2, typeof(Lui.LExpandNode));
			lExpandListView.removeExpandNode(expandableNode);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int removeExpandNodeAtIndex(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)ToLua.CheckObject(L, 1, typeof(Lui.LExpandListView));
			// As in expand, the index is truncated toward zero, so 1.5 removes the node at index
			// 1.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			lExpandListView.removeExpandNodeAtIndex(index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int removeLastExpandNode(IntPtr L)
	{
		int result;
		try
		{
			// Only the view is accepted, so passing any extra argument raises an argument-count
			// error.
			ToLua.CheckArgsCount(L, 1);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)ToLua.CheckObject(L, 1, typeof(Lui.LExpandListView));
			lExpandListView.removeLastExpandNode();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int removeFrontExpandNode(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)ToLua.CheckObject(L, 1, typeof(Lui.LExpandListView));
			lExpandListView.removeFrontExpandNode();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int removeAllExpandNodes(IntPtr L)
	{
		int result;
		try
		{
			// This also takes just the view; what is cleared beyond the node list is up to
			// removeAllExpandNodes.
			ToLua.CheckArgsCount(L, 1);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)ToLua.CheckObject(L, 1, typeof(Lui.LExpandListView));
			lExpandListView.removeAllExpandNodes();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int getExpandableNodes(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)ToLua.CheckObject(L, 1, typeof(Lui.LExpandListView));
			List<Lui.LExpandNode> expandableNodes = lExpandListView.getExpandableNodes();
			// The list is pushed as a single object with PushObject, unlike single nodes, which
			// use the UnityEngine.Object overload of Push.
			ToLua.PushObject(L, expandableNodes);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int getExpandableNodeCount(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)ToLua.CheckObject(L, 1, typeof(Lui.LExpandListView));
			int expandableNodeCount = lExpandListView.getExpandableNodeCount();
			// The count is pushed as a Lua integer, and returning 1 tells Lua there is one result
			// on the stack.
			LuaDLL.lua_pushinteger(L, expandableNodeCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int getExpandableNodeAtIndex(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)ToLua.CheckObject(L, 1, typeof(Lui.LExpandListView));
			// The index is truncated like the other index parameters, so 0.9 asks for index 0.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			Lui.LExpandNode expandableNodeAtIndex = lExpandListView.getExpandableNodeAtIndex(index);
			// The cast to UnityEngine.Object selects the Push overload for Unity objects.
			ToLua.Push(L, (UnityEngine.Object)expandableNodeAtIndex);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int updateNodesPosition(IntPtr L)
	{
		int result;
		try
		{
			// This, prepare and reloadData take only the view and push nothing. The order in which
			// they must be called is governed by LExpandListView itself.
			ToLua.CheckArgsCount(L, 1);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)ToLua.CheckObject(L, 1, typeof(Lui.LExpandListView));
			lExpandListView.updateNodesPosition();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int prepare(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)ToLua.CheckObject(L, 1, typeof(Lui.LExpandListView));
			lExpandListView.prepare();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int reloadData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)ToLua.CheckObject(L, 1, typeof(Lui.LExpandListView));
			lExpandListView.reloadData();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == applies here, so a destroyed view compares equal to null, as
			// in other wrapped types.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_nodeNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Getters skip the type check. With a nil self, the cast yields null and the field
			// access throws, which the catch turns into a nil-index message instead of the raw
			// exception text.
			obj = ToLua.ToObject(L, 1);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)obj;
			int nodeNum = lExpandListView.nodeNum;
			LuaDLL.lua_pushinteger(L, nodeNum);
			result = 1;
		}
		catch (Exception e)
		{
			// A non-null obj means the failure came from the access itself, so the exception's own
			// message is kept.
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index nodeNum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_nodeItemNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)obj;
			int nodeItemNum = lExpandListView.nodeItemNum;
			LuaDLL.lua_pushinteger(L, nodeItemNum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index nodeItemNum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_cell_tpl(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)obj;
			GameObject cell_tpl = lExpandListView.cell_tpl;
			// The template GameObject is pushed through the Unity-object overload, as with nodes.
			ToLua.Push(L, (UnityEngine.Object)cell_tpl);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index cell_tpl on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_cell_sub_tpl(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)obj;
			GameObject cell_sub_tpl = lExpandListView.cell_sub_tpl;
			ToLua.Push(L, (UnityEngine.Object)cell_sub_tpl);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index cell_sub_tpl on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_nodeNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)obj;
			// The value is truncated toward zero, so assigning 3.7 stores 3, and a non-number
			// raises an error. No range check happens here.
			int nodeNum = (int)LuaDLL.luaL_checknumber(L, 2);
			lExpandListView.nodeNum = nodeNum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index nodeNum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_nodeItemNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)obj;
			// Same conversion as nodeNum: 4.2 becomes 4, and there is no bounds check in the
			// wrapper.
			int nodeItemNum = (int)LuaDLL.luaL_checknumber(L, 2);
			lExpandListView.nodeItemNum = nodeItemNum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index nodeItemNum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_cell_tpl(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)obj;
			// CheckUnityObject rejects a value that is not a GameObject before the field is
			// written, so a failed assignment leaves the old template in place.
			GameObject cell_tpl = (GameObject)ToLua.CheckUnityObject(L, 2, typeof(GameObject));
			lExpandListView.cell_tpl = cell_tpl;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index cell_tpl on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_cell_sub_tpl(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lui.LExpandListView lExpandListView = (Lui.LExpandListView)obj;
			// The sub-template gets the same GameObject check, and the existing value survives a
			// rejected assignment.
			GameObject cell_sub_tpl = (GameObject)ToLua.CheckUnityObject(L, 2, typeof(GameObject));
			lExpandListView.cell_sub_tpl = cell_sub_tpl;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index cell_sub_tpl on a nil value");
		}
		return result;
	}
}
