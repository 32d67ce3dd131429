/// <summary>
/// Exposes FollowTransform to Lua as a class based on FXBehaviour with two bindings: equality
/// through Unity's == operator, and the m_Target field as a read/write property. Each callback
/// reads its receiver from Lua stack slot 1, returns the number of values it pushed, and turns
/// exceptions into Lua errors.
/// </summary>
public class FollowTransformWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(FollowTransform), typeof(FXBehaviour), null);
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(FollowTransformWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("m_Target", new LuaInterface.LuaCSFunction(FollowTransformWrap.get_m_Target), new LuaInterface.LuaCSFunction(FollowTransformWrap.set_m_Target));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Casting to UnityEngine.Object makes == use Unity's operator, so a destroyed
			// component compares equal to null.
			UnityEngine.Object @object = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool b = @object == object2;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_Target(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// A nil receiver gives null here, and the resulting exception is reported as indexing
			// m_Target on a nil value.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FollowTransform followTransform = (FollowTransform)obj;
			UnityEngine.Transform obj2 = followTransform.m_Target;
			LuaInterface.ToLua.Push(L, obj2);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index m_Target on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_Target(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FollowTransform followTransform = (FollowTransform)obj;
			// The Transform is checked before assignment, so a wrongly typed value leaves m_Target
			// as it was.
			UnityEngine.Transform m_Target = (UnityEngine.Transform)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			followTransform.m_Target = m_Target;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index m_Target on a nil value");
		}
		return result;
	}
}
