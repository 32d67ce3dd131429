/// <summary>
/// Binds QuadeNo.SkillCfgCamera to Lua as a subclass of BaseReadXML&lt;SkillCfgCamera&gt;.
/// </summary>
public class QuadeNo_SkillCfgCameraWrap {
	public static void Register(LuaInterface.LuaState L) {
		// Every registration must sit between BeginClass and EndClass; passing the base type links
		// this class to the BaseReadXML binding.
		L.BeginClass(typeof(QuadeNo.SkillCfgCamera), typeof(QuadeNo.BaseReadXML<QuadeNo.SkillCfgCamera>), null);
		L.RegFunction("GetItem", new LuaInterface.LuaCSFunction(GetItem));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateQuadeNo_SkillCfgCamera));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Exposes itemDic to Lua as a property, with reads going through get_itemDic and writes
		// through set_itemDic.
		L.RegVar("itemDic", new LuaInterface.LuaCSFunction(get_itemDic), new LuaInterface.LuaCSFunction(set_itemDic));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateQuadeNo_SkillCfgCamera(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object, so New(5) falls through to the throw
			// below.
			if (count == 0) {
				QuadeNo.SkillCfgCamera obj = new QuadeNo.SkillCfgCamera();
				LuaInterface.ToLua.PushObject(L, obj);
				// The return value is the count of values pushed onto the Lua stack, here the
				// single new object.
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QuadeNo.SkillCfgCamera.New");
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetItem(System.IntPtr L) {
		try {
			// Expects exactly two stack slots: the receiver from a colon call (obj:GetItem(id))
			// and the key.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			QuadeNo.SkillCfgCamera obj = (QuadeNo.SkillCfgCamera)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.SkillCfgCamera));
			// luaL_checknumber yields a double, and the int cast truncates toward zero, so 2.7
			// looks up key 2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			QuadeNo.SkillCameraConfig o = obj.GetItem(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_itemDic(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			// ToObject does not check the type, so a wrong receiver fails at this cast and is
			// reported by the catch.
			QuadeNo.SkillCfgCamera obj = (QuadeNo.SkillCfgCamera)o;
			System.Collections.Generic.Dictionary<int, QuadeNo.SkillCameraConfig> ret = obj.itemDic;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			// A null o means the receiver itself was nil, which gets the indexing message;
			// otherwise the exception's own message is used.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index itemDic on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_itemDic(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.SkillCfgCamera obj = (QuadeNo.SkillCfgCamera)o;
			System.Collections.Generic.Dictionary<int, QuadeNo.SkillCameraConfig> arg0 = (System.Collections.Generic.Dictionary<int, QuadeNo.SkillCameraConfig>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, QuadeNo.SkillCameraConfig>));
			obj.itemDic = arg0;
			// A setter pushes nothing, so it returns zero results.
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index itemDic on a nil value" : e.Message);
		}
	}
}
