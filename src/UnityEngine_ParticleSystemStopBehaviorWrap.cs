/// <summary>
/// Exposes the ParticleSystemStopBehavior enum to Lua through ToLua. Register builds an enum table
/// holding one getter per member plus an IntToEnum converter. Each callback pushes one enum value
/// onto the Lua stack and returns 1.
/// </summary>
public class UnityEngine_ParticleSystemStopBehaviorWrap
{
	public UnityEngine_ParticleSystemStopBehaviorWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Members registered before EndEnum go into the table that BeginEnum opens, so the order
		// of these calls matters.
		L.BeginEnum(typeof(UnityEngine.ParticleSystemStopBehavior));
		L.RegVar("StopEmittingAndClear", new LuaInterface.LuaCSFunction(UnityEngine_ParticleSystemStopBehaviorWrap.get_StopEmittingAndClear), null);
		L.RegVar("StopEmitting", new LuaInterface.LuaCSFunction(UnityEngine_ParticleSystemStopBehaviorWrap.get_StopEmitting), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(UnityEngine_ParticleSystemStopBehaviorWrap.IntToEnum));
		L.EndEnum();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_StopEmittingAndClear(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.ParticleSystemStopBehavior.StopEmittingAndClear);
		// A LuaCSFunction returns the number of results it pushed.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_StopEmitting(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.ParticleSystemStopBehavior.StopEmitting);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// The first Lua argument is truncated toward zero, so 1.7 becomes 1.
		int i = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The cast does no range check, so an integer with no matching member still produces an
		// enum value.
		UnityEngine.ParticleSystemStopBehavior particleSystemStopBehavior = (UnityEngine.ParticleSystemStopBehavior)i;
		LuaInterface.ToLua.Push(L, particleSystemStopBehavior);
		return 1;
	}
}
