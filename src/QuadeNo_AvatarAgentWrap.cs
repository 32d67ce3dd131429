/// <summary>
/// Exposes QuadeNo.AvatarAgent to Lua scripts through the ToLua bridge. Register builds the Lua
/// class table once, binding each method name and each property getter/setter pair to one of the
/// static callbacks below. Every callback receives the raw Lua state pointer and reads its
/// arguments from the Lua stack, with slot 1 holding the agent because Lua calls these with colon
/// syntax. It then forwards to the agent, pushes any result and returns how many values it pushed.
/// The class keeps no state of its own, and every callback routes failures through toluaL_exception
/// so that C# exceptions become Lua errors instead of escaping into the native caller.
/// </summary>
public class QuadeNo_AvatarAgentWrap
{
    /// <summary>
    /// Every callback that Register binds is static, so nothing in this class depends on an
    /// instance.
    /// </summary>
    public QuadeNo_AvatarAgentWrap()
        : base()
    {
        return;
    }

    /// <summary>
    /// BeginClass opens the table for AvatarAgent with FXBehaviour given as its base type, and
    /// EndClass closes it. Every RegFunction and RegVar call must sit between those two, or the
    /// names would not land on this class's table. Lua code can reach these members only after this
    /// has run on its LuaState.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(global::QuadeNo.AvatarAgent), typeof(global::FXBehaviour), null);
        L.RegFunction("SetPart", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.SetPart));
        L.RegFunction("RemovePart", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.RemovePart));
        L.RegFunction("Clear", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.Clear));
        L.RegFunction("Dispose", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.Dispose));
        L.RegFunction("UpdateAllBone", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.UpdateAllBone));
        L.RegFunction("LoadPart", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.LoadPart));
        L.RegFunction("LoadAnimAndPartAsync", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.LoadAnimAndPartAsync));
        L.RegFunction("LoadPartAsync", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.LoadPartAsync));
        L.RegFunction("GetPart", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.GetPart));
        L.RegFunction("GetBindBone", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.GetBindBone));
        L.RegFunction("GetAllPart", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.GetAllPart));
        L.RegFunction("OnDestroy", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.OnDestroy));
        L.RegFunction("OnCtrlVisible", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.OnCtrlVisible));
        // __eq is Lua's equality metamethod, so == between two agents in Lua runs op_Equality
        // below and follows Unity's object equality instead of plain userdata comparison.
        L.RegFunction("__eq", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.op_Equality));
        // __tostring reuses the bridge's shared op_ToString instead of a callback defined in this
        // class.
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        // Each RegVar pairs a getter with a setter under one Lua field name, so reading
        // agent.SyncLayer calls get_SyncLayer and assigning it calls set_SyncLayer. Lua looks the
        // field up by this exact string, so the spelling here is what scripts must use, as with
        // DestoryTime, isEntity and isLocalEntity.
        L.RegVar("SyncLayer", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.get_SyncLayer), new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.set_SyncLayer));
        L.RegVar("UseDefaultMesh", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.get_UseDefaultMesh), new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.set_UseDefaultMesh));
        L.RegVar("DestoryTime", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.get_DestoryTime), new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.set_DestoryTime));
        L.RegVar("NotUsePool", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.get_NotUsePool), new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.set_NotUsePool));
        L.RegVar("UseUIQueue", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.get_UseUIQueue), new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.set_UseUIQueue));
        L.RegVar("isEntity", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.get_isEntity), new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.set_isEntity));
        L.RegVar("isLocalEntity", new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.get_isLocalEntity), new LuaInterface.LuaCSFunction(QuadeNo_AvatarAgentWrap.set_isLocalEntity));
        L.EndClass();
        return;
    }

    /// <summary>
    /// Backs agent:SetPart(part, go, name). The colon call puts the agent in slot 1, so four slots
    /// are required, and CheckArgsCount rejects any other count before a value is read. The
    /// attribute marks the method as a native callback, which ahead-of-time compiled platforms need
    /// before Lua can call it through a delegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int SetPart(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 4);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)LuaInterface.ToLua.CheckObject(L, 1, typeof(global::QuadeNo.AvatarAgent));
            global::QuadeNo.AvatarPartEnum partType = (global::QuadeNo.AvatarPartEnum)LuaInterface.ToLua.CheckObject(L, 2, typeof(global::QuadeNo.AvatarPartEnum));
            // The GameObject is read with CheckUnityObject rather than CheckObject, the call this
            // wrapper uses for UnityEngine.Object arguments.
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 3, typeof(UnityEngine.GameObject));
            string name = LuaInterface.ToLua.CheckString(L, 4);
            agent.SetPart(partType, go, name);
            // Returning 0 tells Lua that the call produced no results.
            result = 0;
        }
        catch (System.Exception ex)
        {
            // Turns the exception into a Lua error. Unlike the property accessors below, no custom
            // message is supplied here.
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    /// <summary>
    /// Backs agent:RemovePart(part). It takes two slots, the agent and then an AvatarPartEnum, and
    /// both are type-checked before the agent is touched.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int RemovePart(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)LuaInterface.ToLua.CheckObject(L, 1, typeof(global::QuadeNo.AvatarAgent));
            global::QuadeNo.AvatarPartEnum partType = (global::QuadeNo.AvatarPartEnum)LuaInterface.ToLua.CheckObject(L, 2, typeof(global::QuadeNo.AvatarPartEnum));
            agent.RemovePart(partType);
            result = 0;
        }
        catch (System.Exception ex)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    /// <summary>
    /// Takes only the agent, one slot as in agent:Clear(), and pushes nothing back. An extra
    /// argument from Lua fails the count check instead of being ignored.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Clear(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)LuaInterface.ToLua.CheckObject(L, 1, typeof(global::QuadeNo.AvatarAgent));
            agent.Clear();
            result = 0;
        }
        catch (System.Exception ex)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    /// <summary>
    /// Has the same one-slot shape as Clear. Any exception the agent raises while disposing reaches
    /// Lua as an error through the catch below.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Dispose(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)LuaInterface.ToLua.CheckObject(L, 1, typeof(global::QuadeNo.AvatarAgent));
            agent.Dispose();
            result = 0;
        }
        catch (System.Exception ex)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    /// <summary>
    /// This is a one-slot call with no result, so Lua gets nothing back to confirm the bone update.
    /// A failure is reported only as a Lua error.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int UpdateAllBone(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)LuaInterface.ToLua.CheckObject(L, 1, typeof(global::QuadeNo.AvatarAgent));
            agent.UpdateAllBone();
            result = 0;
        }
        catch (System.Exception ex)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    /// <summary>
    /// Resolves the two LoadPart overloads by hand. It counts the slots with lua_gettop, then asks
    /// TypeChecker.CheckTypes whether slots 1 to 3 fit each signature in turn, trying the string
    /// form first. For example, agent:LoadPart(part, "hair") fills three slots with a string in
    /// slot 3 and takes the first branch, and agent:LoadPart(part, 12) takes the second.
    /// agent:LoadPart(part) has only two slots, matches neither and ends in the invalid-arguments
    /// error.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int LoadPart(System.IntPtr L)
    {
        int result;
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(global::QuadeNo.AvatarAgent), typeof(global::QuadeNo.AvatarPartEnum), typeof(string)))
            {
                // CheckTypes has already matched these slots, so the unchecked ToObject and
                // ToString reads are used here.
                global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)LuaInterface.ToLua.ToObject(L, 1);
                global::QuadeNo.AvatarPartEnum partType = (global::QuadeNo.AvatarPartEnum)LuaInterface.ToLua.ToObject(L, 2);
                string name = LuaInterface.ToLua.ToString(L, 3);
                UnityEngine.GameObject go = agent.LoadPart(partType, name);
                // The loaded GameObject is the single return value, which is why result is 1.
                LuaInterface.ToLua.Push(L, go);
                result = 1;
            }
            else
            {
                if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(global::QuadeNo.AvatarAgent), typeof(global::QuadeNo.AvatarPartEnum), typeof(int)))
                {
                    global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)LuaInterface.ToLua.ToObject(L, 1);
                    global::QuadeNo.AvatarPartEnum partType = (global::QuadeNo.AvatarPartEnum)LuaInterface.ToLua.ToObject(L, 2);
                    // lua_tonumber yields a double, and the int cast drops any fraction toward
                    // zero, so a 12.9 reaching this line would be passed as id 12.
                    int id = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
                    UnityEngine.GameObject go = agent.LoadPart(partType, id);
                    LuaInterface.ToLua.Push(L, go);
                    result = 1;
                }
                else
                {
                    // Reached when the slot count is not 3, or when slots 1 to 3 fit neither the
                    // string signature nor the int signature. luaL_throw raises a Lua error with
                    // this text.
                    result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: QuadeNo.AvatarAgent.LoadPart");
                }
            }
        }
        catch (System.Exception ex)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    /// <summary>
    /// Requires exactly six slots: the agent, two strings, the part enum, the part name and a Lua
    /// function. Each Check call validates its own slot, so a non-function in slot 6 fails here
    /// before the agent is ever called.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int LoadAnimAndPartAsync(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 6);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)LuaInterface.ToLua.CheckObject(L, 1, typeof(global::QuadeNo.AvatarAgent));
            string first = LuaInterface.ToLua.CheckString(L, 2);
            string second = LuaInterface.ToLua.CheckString(L, 3);
            global::QuadeNo.AvatarPartEnum partType = (global::QuadeNo.AvatarPartEnum)LuaInterface.ToLua.CheckObject(L, 4, typeof(global::QuadeNo.AvatarPartEnum));
            string partName = LuaInterface.ToLua.CheckString(L, 5);
            LuaInterface.LuaFunction callback = LuaInterface.ToLua.CheckLuaFunction(L, 6);
            // The LuaFunction reference is handed to the agent together with the other arguments.
            // This callback pushes nothing, so the Lua call itself returns no values.
            agent.LoadAnimAndPartAsync(first, second, partType, partName, callback);
            result = 0;
        }
        catch (System.Exception ex)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    /// <summary>
    /// Backs agent:LoadPartAsync(part, name, fn), four slots counting the agent. Like
    /// LoadAnimAndPartAsync, it returns no values to Lua, and the callback argument must be a Lua
    /// function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int LoadPartAsync(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 4);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)LuaInterface.ToLua.CheckObject(L, 1, typeof(global::QuadeNo.AvatarAgent));
            global::QuadeNo.AvatarPartEnum partType = (global::QuadeNo.AvatarPartEnum)LuaInterface.ToLua.CheckObject(L, 2, typeof(global::QuadeNo.AvatarPartEnum));
            string name = LuaInterface.ToLua.CheckString(L, 3);
            LuaInterface.LuaFunction callback = LuaInterface.ToLua.CheckLuaFunction(L, 4);
            agent.LoadPartAsync(partType, name, callback);
            result = 0;
        }
        catch (System.Exception ex)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    /// <summary>
    /// Pushes the AvatarPart that the agent returns as the single result. No null check is made
    /// here, so whatever GetPart returns goes straight to Push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int GetPart(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)LuaInterface.ToLua.CheckObject(L, 1, typeof(global::QuadeNo.AvatarAgent));
            global::QuadeNo.AvatarPartEnum partType = (global::QuadeNo.AvatarPartEnum)LuaInterface.ToLua.CheckObject(L, 2, typeof(global::QuadeNo.AvatarPartEnum));
            global::QuadeNo.AvatarPart part = agent.GetPart(partType);
            LuaInterface.ToLua.Push(L, part);
            result = 1;
        }
        catch (System.Exception ex)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    /// <summary>
    /// Has the same shape as GetPart, but for the part's AvatarBindBone, again with one pushed
    /// value and no null check.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int GetBindBone(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)LuaInterface.ToLua.CheckObject(L, 1, typeof(global::QuadeNo.AvatarAgent));
            global::QuadeNo.AvatarPartEnum partType = (global::QuadeNo.AvatarPartEnum)LuaInterface.ToLua.CheckObject(L, 2, typeof(global::QuadeNo.AvatarPartEnum));
            global::QuadeNo.AvatarBindBone bone = agent.GetBindBone(partType);
            LuaInterface.ToLua.Push(L, bone);
            result = 1;
        }
        catch (System.Exception ex)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    /// <summary>
    /// Returns every part the agent reports as one Lua value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int GetAllPart(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)LuaInterface.ToLua.CheckObject(L, 1, typeof(global::QuadeNo.AvatarAgent));
            global::QuadeNo.AvatarPart[] parts = agent.GetAllPart();
            // The cast to System.Array selects Push's Array overload, so the whole array goes to
            // Lua as a single value, matching the 1 returned below.
            LuaInterface.ToLua.Push(L, (System.Array)parts);
            result = 1;
        }
        catch (System.Exception ex)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    /// <summary>
    /// Lets Lua call OnDestroy on the agent as an ordinary method, with the same one-slot check as
    /// Clear.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int OnDestroy(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)LuaInterface.ToLua.CheckObject(L, 1, typeof(global::QuadeNo.AvatarAgent));
            agent.OnDestroy();
            result = 0;
        }
        catch (System.Exception ex)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    /// <summary>
    /// Lets Lua trigger OnCtrlVisible on the agent. It takes one slot and pushes no result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int OnCtrlVisible(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)LuaInterface.ToLua.CheckObject(L, 1, typeof(global::QuadeNo.AvatarAgent));
            agent.OnCtrlVisible();
            result = 0;
        }
        catch (System.Exception ex)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    /// <summary>
    /// Both slots are read with ToObject, without a type check, and cast to UnityEngine.Object, so
    /// a non-Unity operand throws InvalidCastException and is reported through the catch. The ==
    /// used is UnityEngine.Object's overloaded operator, which treats a destroyed object as equal
    /// to null. That means nil compared with a destroyed agent yields true.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int op_Equality(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object lhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object rhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            bool equal = lhs == rhs;
            LuaInterface.LuaDLL.lua_pushboolean(L, equal);
            result = 1;
        }
        catch (System.Exception ex)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    /// <summary>
    /// This pattern is shared by all seven property getters. ToObject reads slot 1 unchecked, and
    /// obj is declared outside the try so the catch can tell why the read failed. If slot 1 held
    /// nil, obj is null, the cast passes, reading SyncLayer throws, and the nil-value message is
    /// used. If slot 1 held some other type, the cast throws and the exception's own message is
    /// used.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_SyncLayer(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)obj;
            bool value = agent.SyncLayer;
            // A C# bool maps directly to a Lua boolean and is pushed as the one result.
            LuaInterface.LuaDLL.lua_pushboolean(L, value);
            result = 1;
        }
        catch (System.Exception ex)
        {
            string msg;
            if (obj == null)
            {
                msg = "attempt to index SyncLayer on a nil value";
            }
            else
            {
                msg = ex.Message;
            }
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, msg);
        }
        return result;
    }

    /// <summary>
    /// Follows the get_SyncLayer pattern for UseDefaultMesh. The nil-value text names this field,
    /// so a Lua error points at the right property.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_UseDefaultMesh(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)obj;
            bool value = agent.UseDefaultMesh;
            LuaInterface.LuaDLL.lua_pushboolean(L, value);
            result = 1;
        }
        catch (System.Exception ex)
        {
            string msg;
            if (obj == null)
            {
                msg = "attempt to index UseDefaultMesh on a nil value";
            }
            else
            {
                msg = ex.Message;
            }
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, msg);
        }
        return result;
    }

    /// <summary>
    /// Follows the same getter pattern, but the value is a float instead of a bool.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_DestoryTime(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)obj;
            float value = agent.DestoryTime;
            // Widening the float to double for lua_pushnumber loses nothing, so Lua sees exactly
            // the stored value.
            LuaInterface.LuaDLL.lua_pushnumber(L, (double)value);
            result = 1;
        }
        catch (System.Exception ex)
        {
            string msg;
            if (obj == null)
            {
                msg = "attempt to index DestoryTime on a nil value";
            }
            else
            {
                msg = ex.Message;
            }
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, msg);
        }
        return result;
    }

    /// <summary>
    /// Follows the get_SyncLayer pattern for NotUsePool and pushes one boolean.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_NotUsePool(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)obj;
            bool value = agent.NotUsePool;
            LuaInterface.LuaDLL.lua_pushboolean(L, value);
            result = 1;
        }
        catch (System.Exception ex)
        {
            string msg;
            if (obj == null)
            {
                msg = "attempt to index NotUsePool on a nil value";
            }
            else
            {
                msg = ex.Message;
            }
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, msg);
        }
        return result;
    }

    /// <summary>
    /// Follows the get_SyncLayer pattern for UseUIQueue. Its nil-value message names UseUIQueue.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_UseUIQueue(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)obj;
            bool value = agent.UseUIQueue;
            LuaInterface.LuaDLL.lua_pushboolean(L, value);
            result = 1;
        }
        catch (System.Exception ex)
        {
            string msg;
            if (obj == null)
            {
                msg = "attempt to index UseUIQueue on a nil value";
            }
            else
            {
                msg = ex.Message;
            }
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, msg);
        }
        return result;
    }

    /// <summary>
    /// Follows the get_SyncLayer pattern for isEntity. The Lua field name keeps the lower-case
    /// spelling registered in Register.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_isEntity(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)obj;
            bool value = agent.isEntity;
            LuaInterface.LuaDLL.lua_pushboolean(L, value);
            result = 1;
        }
        catch (System.Exception ex)
        {
            string msg;
            if (obj == null)
            {
                msg = "attempt to index isEntity on a nil value";
            }
            else
            {
                msg = ex.Message;
            }
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, msg);
        }
        return result;
    }

    /// <summary>
    /// Follows the get_SyncLayer pattern for isLocalEntity and pushes one boolean.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_isLocalEntity(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)obj;
            bool value = agent.isLocalEntity;
            LuaInterface.LuaDLL.lua_pushboolean(L, value);
            result = 1;
        }
        catch (System.Exception ex)
        {
            string msg;
            if (obj == null)
            {
                msg = "attempt to index isLocalEntity on a nil value";
            }
            else
            {
                msg = ex.Message;
            }
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, msg);
        }
        return result;
    }

    /// <summary>
    /// This pattern is shared by all seven property setters: slot 1 holds the agent and slot 2 the
    /// value being assigned. The catch picks its message only from whether obj is null. With a nil
    /// agent, the nil-value text is therefore reported even if reading slot 2 is what failed.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_SyncLayer(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)obj;
            bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            agent.SyncLayer = value;
            // An assignment yields nothing to Lua, so 0 values are returned.
            result = 0;
        }
        catch (System.Exception ex)
        {
            string msg;
            if (obj == null)
            {
                msg = "attempt to index SyncLayer on a nil value";
            }
            else
            {
                msg = ex.Message;
            }
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, msg);
        }
        return result;
    }

    /// <summary>
    /// Follows the set_SyncLayer pattern. The new value comes from slot 2 through
    /// luaL_checkboolean.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_UseDefaultMesh(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)obj;
            bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            agent.UseDefaultMesh = value;
            result = 0;
        }
        catch (System.Exception ex)
        {
            string msg;
            if (obj == null)
            {
                msg = "attempt to index UseDefaultMesh on a nil value";
            }
            else
            {
                msg = ex.Message;
            }
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, msg);
        }
        return result;
    }

    /// <summary>
    /// Follows the setter pattern, but reads a number instead of a boolean.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_DestoryTime(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)obj;
            // luaL_checknumber returns a double, and the float cast rounds it to the nearest
            // float. So 0.1 is stored as about 0.100000001, and a value beyond float range becomes
            // infinity.
            float value = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            agent.DestoryTime = value;
            result = 0;
        }
        catch (System.Exception ex)
        {
            string msg;
            if (obj == null)
            {
                msg = "attempt to index DestoryTime on a nil value";
            }
            else
            {
                msg = ex.Message;
            }
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, msg);
        }
        return result;
    }

    /// <summary>
    /// Follows the set_SyncLayer pattern for NotUsePool, reading a boolean from slot 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_NotUsePool(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)obj;
            bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            agent.NotUsePool = value;
            result = 0;
        }
        catch (System.Exception ex)
        {
            string msg;
            if (obj == null)
            {
                msg = "attempt to index NotUsePool on a nil value";
            }
            else
            {
                msg = ex.Message;
            }
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, msg);
        }
        return result;
    }

    /// <summary>
    /// Follows the set_SyncLayer pattern for UseUIQueue. A nil agent yields the UseUIQueue
    /// nil-value message.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_UseUIQueue(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)obj;
            bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            agent.UseUIQueue = value;
            result = 0;
        }
        catch (System.Exception ex)
        {
            string msg;
            if (obj == null)
            {
                msg = "attempt to index UseUIQueue on a nil value";
            }
            else
            {
                msg = ex.Message;
            }
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, msg);
        }
        return result;
    }

    /// <summary>
    /// Follows the set_SyncLayer pattern for isEntity, assigning the boolean read from slot 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_isEntity(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)obj;
            bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            agent.isEntity = value;
            result = 0;
        }
        catch (System.Exception ex)
        {
            string msg;
            if (obj == null)
            {
                msg = "attempt to index isEntity on a nil value";
            }
            else
            {
                msg = ex.Message;
            }
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, msg);
        }
        return result;
    }

    /// <summary>
    /// Follows the set_SyncLayer pattern for isLocalEntity, the last of the setters bound in
    /// Register.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_isLocalEntity(System.IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            global::QuadeNo.AvatarAgent agent = (global::QuadeNo.AvatarAgent)obj;
            bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            agent.isLocalEntity = value;
            result = 0;
        }
        catch (System.Exception ex)
        {
            string msg;
            if (obj == null)
            {
                msg = "attempt to index isLocalEntity on a nil value";
            }
            else
            {
                msg = ex.Message;
            }
            result = LuaInterface.LuaDLL.toluaL_exception(L, ex, msg);
        }
        return result;
    }
}
