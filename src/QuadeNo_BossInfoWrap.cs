/// <summary>
/// Binds QuadeNo.BossInfo to Lua. It registers a parameterless constructor, five computed queries,
/// and a getter and setter for each exposed field. Each static method follows the Lua C function
/// convention: it reads its arguments from the stack and returns how many results it pushed.
/// </summary>
public class QuadeNo_BossInfoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Registers QuadeNo.BossInfo with object as its base, so Lua sees no parent class with
		// inherited members. Every RegFunction and RegVar must come between BeginClass and
		// EndClass, or it is not attached to this class.
		L.BeginClass(typeof(QuadeNo.BossInfo), typeof(object));
		// Each of the five query functions is exposed under the same name as the BossInfo method
		// its wrapper calls. Lua calls them with colon syntax, as in info:RepeslDistance(2), so
		// the instance arrives at stack index 1 ahead of the other arguments.
		L.RegFunction("GetDeadBolwy", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.GetDeadBolwy));
		L.RegFunction("BlowyParas", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.BlowyParas));
		L.RegFunction("GetDeadRepel", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.GetDeadRepel));
		L.RegFunction("RepeslDis", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.RepeslDis));
		L.RegFunction("RepeslDistance", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.RepeslDistance));
		// Lua builds instances with BossInfo.New(). The wrapper accepts only the zero-argument
		// form, so any value passed to New is rejected.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap._CreateQuadeNo_BossInfo));
		// Lua's tostring() on a BossInfo value is routed to ToLua.op_ToString rather than to a
		// wrapper in this class.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar ties a Lua field name to a getter and a setter. Reading info.modelId in Lua runs
		// get_modelId, and assigning to it runs set_modelId. The quoted string is the name Lua
		// scripts use, so renaming it breaks those scripts even if the C# side compiles.
		L.RegVar("modelId", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_modelId), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_modelId));
		L.RegVar("num", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_num), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_num));
		L.RegVar("icon", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_icon), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_icon));
		L.RegVar("des", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_des), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_des));
		L.RegVar("birthAnim", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_birthAnim), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_birthAnim));
		L.RegVar("disappearTime", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_disappearTime), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_disappearTime));
		L.RegVar("turnAroundSpeed", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_turnAroundSpeed), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_turnAroundSpeed));
		L.RegVar("showSeCircle", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_showSeCircle), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_showSeCircle));
		L.RegVar("seCircleScale", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_seCircleScale), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_seCircleScale));
		L.RegVar("showHit", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_showHit), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_showHit));
		L.RegVar("hitStopTime", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_hitStopTime), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_hitStopTime));
		L.RegVar("bPush", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_bPush), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_bPush));
		L.RegVar("notBeingAttack", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_notBeingAttack), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_notBeingAttack));
		L.RegVar("birthSound", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_birthSound), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_birthSound));
		L.RegVar("deadSound", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_deadSound), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_deadSound));
		L.RegVar("deadRepel", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_deadRepel), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_deadRepel));
		L.RegVar("deadBlowy", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_deadBlowy), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_deadBlowy));
		L.RegVar("sBolwy", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_sBolwy), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_sBolwy));
		L.RegVar("sRepel", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_sRepel), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_sRepel));
		L.RegVar("invalidKillTypes", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_invalidKillTypes), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_invalidKillTypes));
		L.RegVar("statuary", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_statuary), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_statuary));
		L.RegVar("speicalAnim", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_speicalAnim), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_speicalAnim));
		L.RegVar("needBrooding", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_needBrooding), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_needBrooding));
		L.RegVar("hadBirth", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_hadBirth), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_hadBirth));
		// birthEffectIds is the last registration. Any new field or function has to be added above
		// EndClass, next to the others.
		L.RegVar("birthEffectIds", new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.get_birthEffectIds), new LuaInterface.LuaCSFunction(QuadeNo_BossInfoWrap.set_birthEffectIds));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback of the LuaCSFunction delegate type.
	/// Ahead-of-time compiled targets need this so the Lua runtime can call a static C# method. The
	/// constructor wrapper checks how many arguments were passed and only builds an instance when
	/// there are none.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateQuadeNo_BossInfo(System.IntPtr L)
	{
		int result;
		try
		{
			// In the Lua C API a called function's stack holds only its arguments, so lua_gettop
			// here is the argument count. BossInfo.New() gives 0, while BossInfo.New(1) gives 1
			// and takes the error branch.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				QuadeNo.BossInfo o = new QuadeNo.BossInfo();
				// PushObject puts the new instance on the stack for Lua. Returning 1 tells Lua
				// that this single pushed value is the call's result.
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message. Its return value is stored only
				// so that every path ends with the same single return.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QuadeNo.BossInfo.New");
			}
		}
		catch (System.Exception e)
		{
			// Catching here keeps a C# exception thrown by the constructor from escaping into the
			// native Lua caller. toluaL_exception reports it to Lua as an error instead.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Wraps BossInfo.GetDeadBolwy, which delivers its three floats through out parameters. Lua
	/// receives them as three return values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDeadBolwy(System.IntPtr L)
	{
		int result;
		try
		{
			// Exactly five stack values are required: the instance, three slots matching the out
			// parameters, and the integer. Lua must therefore call info:GetDeadBolwy(a, b, c, n).
			// A call with only n gives a count of 2 and fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			// CheckObject raises an error unless index 1 holds a BossInfo. Indexes 2 to 4 are
			// never read, so their values do not matter.
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.BossInfo));
			float num;
			float num2;
			float num3;
			// luaL_checknumber raises an error if index 5 is not a number. The cast then drops any
			// fraction toward zero, so 2.7 becomes 2 and -1.5 becomes -1.
			int num4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			bossInfo.GetDeadBolwy(out num, out num2, out num3, num4);
			// Each float widens to double without loss. They are pushed in out-parameter order, so
			// Lua's first, second and third return values are num, num2 and num3.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)num);
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)num2);
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)num3);
			// The count of 3 must match the three pushes above. A different number would make Lua
			// take the wrong values off the stack.
			result = 3;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Follows the same stack layout as GetDeadBolwy: the instance at index 1, ignored placeholders
	/// at 2 to 4, and the integer at 5. The three out floats come back as three Lua numbers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int BlowyParas(System.IntPtr L)
	{
		int result;
		try
		{
			// Three unused placeholders are still needed to reach the count of five, for example
			// info:BlowyParas(0, 0, 0, 1).
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.BossInfo));
			float num;
			float num2;
			float num3;
			// Only index 5 is converted. Its value is truncated to int before BlowyParas sees it,
			// so 1.9 is passed as 1.
			int num4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			bossInfo.BlowyParas(out num, out num2, out num3, num4);
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)num);
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)num2);
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)num3);
			// Three values go back to Lua, in the order the out parameters are declared.
			result = 3;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Another out-parameter wrapper with the five-value stack layout, calling
	/// BossInfo.GetDeadRepel and returning its three floats in order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDeadRepel(System.IntPtr L)
	{
		int result;
		try
		{
			// The argument count includes the instance. Lua passes the instance, three
			// placeholders and the integer.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.BossInfo));
			float num;
			float num2;
			float num3;
			int num4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			// The placeholders at indexes 2 to 4 play no part here. The out values come only from
			// GetDeadRepel.
			bossInfo.GetDeadRepel(out num, out num2, out num3, num4);
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)num);
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)num2);
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)num3);
			// Three results, matching the three lua_pushnumber calls above.
			result = 3;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Wraps BossInfo.RepeslDis with the same layout as the other out-parameter queries: five stack
	/// values in, three numbers out.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RepeslDis(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.BossInfo));
			float num;
			float num2;
			float num3;
			// A non-number at index 5 raises a Lua error here, before RepeslDis is called.
			int num4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			bossInfo.RepeslDis(out num, out num2, out num3, num4);
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)num);
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)num2);
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)num3);
			// Three return values in out-parameter order: num, num2, num3.
			result = 3;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Unlike the other four queries, RepeslDistance returns its float directly. The call therefore
	/// takes just the instance and one integer, as in info:RepeslDistance(3).
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RepeslDistance(System.IntPtr L)
	{
		int result;
		try
		{
			// The count is 2, so no placeholder arguments are needed, and passing extra values
			// fails the check.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)LuaInterface.ToLua.CheckObject(L, 1, typeof(QuadeNo.BossInfo));
			// The Lua number is truncated toward zero before the call, so 3.8 is passed as 3.
			int num = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float d = bossInfo.RepeslDistance(num);
			// The float result is widened to double and becomes the single Lua return value.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Field getters all follow this shape. obj is declared outside the try so the catch can tell a
	/// nil receiver from other failures and choose the error text.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_modelId(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check here. A nil receiver such as BossInfo.modelId, read
			// through the class instead of an instance, leaves obj null.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// Casting null to a class type succeeds, so a nil receiver only fails at the field
			// read below. A receiver of another type throws an InvalidCastException here, with obj
			// not null.
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			// With obj null this field read throws a NullReferenceException, which the catch turns
			// into the nil-value message.
			string modelId = bossInfo.modelId;
			// The string field is pushed as a Lua string, and returning 1 makes it the value of
			// the field access.
			LuaInterface.LuaDLL.lua_pushstring(L, modelId);
			result = 1;
		}
		catch (System.Exception e)
		{
			// When obj is null Lua gets "attempt to index modelId on a nil value", matching Lua's
			// own wording. Otherwise the exception's message is passed on unchanged.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index modelId on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// Integer fields are pushed with lua_pushinteger instead of lua_pushnumber. Otherwise the
	/// getter matches get_modelId, including the nil-receiver message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_num(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int num = bossInfo.num;
			// The int value goes to Lua unchanged, so a stored 5 reads as 5 in Lua.
			LuaInterface.LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index num on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// A string getter with the same shape as get_modelId; only the field read and the name in the
	/// error text differ.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_icon(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			string icon = bossInfo.icon;
			LuaInterface.LuaDLL.lua_pushstring(L, icon);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index icon on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// The des field is read and pushed exactly as modelId is.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_des(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			string des = bossInfo.des;
			LuaInterface.LuaDLL.lua_pushstring(L, des);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index des on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// birthAnim is a string field handled like modelId.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_birthAnim(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			string birthAnim = bossInfo.birthAnim;
			LuaInterface.LuaDLL.lua_pushstring(L, birthAnim);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index birthAnim on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// disappearTime is read as an int, so Lua sees whole numbers only. Any fraction was already
	/// dropped by set_disappearTime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_disappearTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int disappearTime = bossInfo.disappearTime;
			LuaInterface.LuaDLL.lua_pushinteger(L, disappearTime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index disappearTime on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// turnAroundSpeed is stored as int. A value set from Lua as 2.5 reads back here as 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_turnAroundSpeed(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int turnAroundSpeed = bossInfo.turnAroundSpeed;
			LuaInterface.LuaDLL.lua_pushinteger(L, turnAroundSpeed);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index turnAroundSpeed on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// showSeCircle is an int field pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_showSeCircle(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int showSeCircle = bossInfo.showSeCircle;
			LuaInterface.LuaDLL.lua_pushinteger(L, showSeCircle);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index showSeCircle on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// seCircleScale is also an int, so fractional scales cannot round-trip through this binding.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_seCircleScale(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int seCircleScale = bossInfo.seCircleScale;
			LuaInterface.LuaDLL.lua_pushinteger(L, seCircleScale);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index seCircleScale on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// showHit follows the integer getter pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_showHit(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int showHit = bossInfo.showHit;
			LuaInterface.LuaDLL.lua_pushinteger(L, showHit);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index showHit on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// hitStopTime follows the integer getter pattern, with its own name in the nil-receiver
	/// message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_hitStopTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int hitStopTime = bossInfo.hitStopTime;
			LuaInterface.LuaDLL.lua_pushinteger(L, hitStopTime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index hitStopTime on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// bPush is stored as an int, not a bool. Lua therefore sees a number, and any number, even 0,
	/// is truthy in a Lua condition.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_bPush(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int bPush = bossInfo.bPush;
			LuaInterface.LuaDLL.lua_pushinteger(L, bPush);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index bPush on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// notBeingAttack is an int as well. Lua code testing it must compare it with a number rather
	/// than use it directly as a condition.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_notBeingAttack(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int notBeingAttack = bossInfo.notBeingAttack;
			LuaInterface.LuaDLL.lua_pushinteger(L, notBeingAttack);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index notBeingAttack on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// birthSound is read and pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_birthSound(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int birthSound = bossInfo.birthSound;
			LuaInterface.LuaDLL.lua_pushinteger(L, birthSound);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index birthSound on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// deadSound is read and pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_deadSound(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int deadSound = bossInfo.deadSound;
			LuaInterface.LuaDLL.lua_pushinteger(L, deadSound);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index deadSound on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// List fields are pushed with the general PushObject rather than a typed push, so Lua gets the
	/// C# list as an object value rather than a Lua number or string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_deadRepel(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			System.Collections.Generic.List<string[]> deadRepel = bossInfo.deadRepel;
			// A null list field is handed to PushObject as it is; this getter has no null check of
			// its own.
			LuaInterface.ToLua.PushObject(L, deadRepel);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index deadRepel on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// deadBlowy is a List&lt;string[]&gt; pushed like deadRepel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_deadBlowy(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			System.Collections.Generic.List<string[]> deadBlowy = bossInfo.deadBlowy;
			LuaInterface.ToLua.PushObject(L, deadBlowy);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index deadBlowy on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// sBolwy is a List&lt;string[]&gt; pushed like deadRepel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_sBolwy(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			System.Collections.Generic.List<string[]> sBolwy = bossInfo.sBolwy;
			LuaInterface.ToLua.PushObject(L, sBolwy);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index sBolwy on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// sRepel is a List&lt;string[]&gt; pushed like deadRepel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_sRepel(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			System.Collections.Generic.List<string[]> sRepel = bossInfo.sRepel;
			LuaInterface.ToLua.PushObject(L, sRepel);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index sRepel on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// string[] fields use the ToLua.Push overload for string arrays instead of PushObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_invalidKillTypes(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			string[] invalidKillTypes = bossInfo.invalidKillTypes;
			LuaInterface.ToLua.Push(L, invalidKillTypes);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index invalidKillTypes on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// statuary is an int field pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_statuary(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int statuary = bossInfo.statuary;
			LuaInterface.LuaDLL.lua_pushinteger(L, statuary);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index statuary on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// speicalAnim is an int field pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_speicalAnim(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int speicalAnim = bossInfo.speicalAnim;
			LuaInterface.LuaDLL.lua_pushinteger(L, speicalAnim);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index speicalAnim on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// needBrooding is a string[] pushed through ToLua.Push, like invalidKillTypes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_needBrooding(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			string[] needBrooding = bossInfo.needBrooding;
			LuaInterface.ToLua.Push(L, needBrooding);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index needBrooding on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// hadBirth is stored as an int, so Lua reads a number here, not a boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_hadBirth(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int hadBirth = bossInfo.hadBirth;
			LuaInterface.LuaDLL.lua_pushinteger(L, hadBirth);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index hadBirth on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// birthEffectIds is a List&lt;string[]&gt; pushed through PushObject, like the other list
	/// fields.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_birthEffectIds(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			System.Collections.Generic.List<string[]> birthEffectIds = bossInfo.birthEffectIds;
			LuaInterface.ToLua.PushObject(L, birthEffectIds);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index birthEffectIds on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// Field setters take the instance at index 1 and the new value at index 2. They return 0
	/// because an assignment pushes nothing back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_modelId(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			// CheckString validates index 2 as a string before any assignment, so a value of the
			// wrong type leaves modelId unchanged.
			string modelId = LuaInterface.ToLua.CheckString(L, 2);
			// With a nil receiver, obj is null and this store throws. The catch reports it with
			// the nil-value message.
			bossInfo.modelId = modelId;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index modelId on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// Integer setters read index 2 as a Lua number and truncate it toward zero before storing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_num(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			// For example, info.num = 3.9 stores 3 and info.num = -0.5 stores 0.
			int num = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bossInfo.num = num;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index num on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// icon is set like modelId: a checked string at index 2, stored directly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_icon(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			string icon = LuaInterface.ToLua.CheckString(L, 2);
			bossInfo.icon = icon;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index icon on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// des is set like modelId.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_des(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			string des = LuaInterface.ToLua.CheckString(L, 2);
			bossInfo.des = des;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index des on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// birthAnim is set like modelId.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_birthAnim(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			string birthAnim = LuaInterface.ToLua.CheckString(L, 2);
			bossInfo.birthAnim = birthAnim;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index birthAnim on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// The cast truncates the number, so assigning 1.5 stores 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_disappearTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int disappearTime = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bossInfo.disappearTime = disappearTime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index disappearTime on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// turnAroundSpeed is truncated to int, so 2.5 is stored as 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_turnAroundSpeed(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int turnAroundSpeed = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bossInfo.turnAroundSpeed = turnAroundSpeed;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index turnAroundSpeed on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// showSeCircle is set like the other integer fields: checked as a number at index 2,
	/// truncated, then stored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_showSeCircle(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int showSeCircle = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bossInfo.showSeCircle = showSeCircle;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index showSeCircle on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// seCircleScale is truncated like the other integer fields, so 0.5 is stored as 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_seCircleScale(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int seCircleScale = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bossInfo.seCircleScale = seCircleScale;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index seCircleScale on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// showHit follows the integer setter pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_showHit(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int showHit = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bossInfo.showHit = showHit;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index showHit on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// hitStopTime follows the integer setter pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_hitStopTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int hitStopTime = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bossInfo.hitStopTime = hitStopTime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index hitStopTime on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// bPush takes a number, not a Lua boolean. luaL_checknumber rejects true and false, so Lua
	/// must assign a number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_bPush(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int bPush = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bossInfo.bPush = bPush;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index bPush on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// notBeingAttack also needs a number. A Lua boolean fails luaL_checknumber.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_notBeingAttack(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int notBeingAttack = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bossInfo.notBeingAttack = notBeingAttack;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index notBeingAttack on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// birthSound follows the integer setter pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_birthSound(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int birthSound = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bossInfo.birthSound = birthSound;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index birthSound on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// deadSound follows the integer setter pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_deadSound(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int deadSound = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bossInfo.deadSound = deadSound;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index deadSound on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// List setters check index 2 against the exact type List&lt;string[]&gt;, so a value read from
	/// one of the list getters passes this check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_deadRepel(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			// CheckObject raises an error when index 2 is not of the requested type, and the field
			// keeps its old value.
			System.Collections.Generic.List<string[]> deadRepel = (System.Collections.Generic.List<string[]>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string[]>));
			bossInfo.deadRepel = deadRepel;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index deadRepel on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// deadBlowy is set like deadRepel, checked as List&lt;string[]&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_deadBlowy(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			System.Collections.Generic.List<string[]> deadBlowy = (System.Collections.Generic.List<string[]>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string[]>));
			bossInfo.deadBlowy = deadBlowy;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index deadBlowy on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// sBolwy is set like deadRepel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_sBolwy(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			System.Collections.Generic.List<string[]> sBolwy = (System.Collections.Generic.List<string[]>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string[]>));
			bossInfo.sBolwy = sBolwy;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index sBolwy on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// sRepel is set like deadRepel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_sRepel(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			System.Collections.Generic.List<string[]> sRepel = (System.Collections.Generic.List<string[]>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string[]>));
			bossInfo.sRepel = sRepel;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index sRepel on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// String-array setters convert index 2 with CheckStringArray instead of CheckObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_invalidKillTypes(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			// The value from CheckStringArray replaces the field in a single assignment.
			string[] invalidKillTypes = LuaInterface.ToLua.CheckStringArray(L, 2);
			bossInfo.invalidKillTypes = invalidKillTypes;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index invalidKillTypes on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// statuary follows the integer setter pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_statuary(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int statuary = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bossInfo.statuary = statuary;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index statuary on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// speicalAnim follows the integer setter pattern, truncating fractions before the store.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_speicalAnim(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int speicalAnim = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bossInfo.speicalAnim = speicalAnim;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index speicalAnim on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// needBrooding is set like invalidKillTypes, through CheckStringArray.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_needBrooding(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			string[] needBrooding = LuaInterface.ToLua.CheckStringArray(L, 2);
			bossInfo.needBrooding = needBrooding;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index needBrooding on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// hadBirth takes a number, so Lua assigns 0, 1 or another number here, not true or false.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_hadBirth(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			int hadBirth = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bossInfo.hadBirth = hadBirth;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index hadBirth on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// birthEffectIds is set like the other list fields, checked as List&lt;string[]&gt; before the
	/// store.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_birthEffectIds(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			QuadeNo.BossInfo bossInfo = (QuadeNo.BossInfo)obj;
			System.Collections.Generic.List<string[]> birthEffectIds = (System.Collections.Generic.List<string[]>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string[]>));
			bossInfo.birthEffectIds = birthEffectIds;
			result = 0;
		}
		catch (System.Exception e)
		{
			// When the receiver is nil, Lua reports "attempt to index birthEffectIds on a nil
			// value". Any other failure passes the exception's own message through.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index birthEffectIds on a nil value" : e.Message);
		}
		return result;
	}
}
