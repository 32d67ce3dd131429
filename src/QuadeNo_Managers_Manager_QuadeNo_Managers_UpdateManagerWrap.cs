using System;
using LuaInterface;

/// <summary>
/// Exposes Manager&lt;UpdateManager&gt; to Lua as Manager_QuadeNo_Managers_UpdateManager, the base that QuadeNo_Managers_UpdateManagerWrap
/// registers its class with, with tostring and a read-only Instance.
/// </summary>
public class QuadeNo_Managers_Manager_QuadeNo_Managers_UpdateManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(QuadeNo.Managers.Manager<QuadeNo.Managers.UpdateManager>), typeof(UnityEngine.MonoBehaviour), "Manager_QuadeNo_Managers_UpdateManager");
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The setter is null, so Lua can read Instance but any assignment to it fails.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.Push(L, QuadeNo.Managers.Manager<QuadeNo.Managers.UpdateManager>.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
}
