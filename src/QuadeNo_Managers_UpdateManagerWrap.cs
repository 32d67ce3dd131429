/*
 * Makes UpdateManager usable from Lua scripts through ToLua. Register opens a Lua class table for
 * UpdateManager, with Manager<UpdateManager> as its base type, and binds each Lua-visible method
 * and field name to one of the static callbacks below. Every callback gets the raw Lua state
 * pointer, reads the manager from stack slot 1 and any arguments from the later slots, forwards to
 * the managed member, pushes any result back and returns how many values it pushed. Callback
 * fields accept either a Lua function, which is wrapped into the matching UnityAction delegate, or
 * an existing delegate object. Any managed exception is turned into a Lua error through
 * toluaL_exception instead of leaving the callback.
 */
using QuadeNo.Managers;
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine.Events;

/// <summary>
/// Has no instance state; every member is static, and the callbacks are reached only through the
/// LuaCSFunction delegates that Register hands to the LuaState.
/// </summary>
public class QuadeNo_Managers_UpdateManagerWrap
{
    /// <summary>
    /// The BeginClass/EndClass pair brackets all the RegFunction and RegVar calls, so each binding
    /// lands in UpdateManager's class table; the registrations in between can be reordered freely,
    /// but none may move outside the pair.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Naming Manager<UpdateManager> as the base type lets a Lua lookup that finds no member
        // here continue into the members registered for that base class.
        L.BeginClass(typeof(UpdateManager), typeof(Manager<UpdateManager>), null);
        // Lua names match the C# names exactly, including the lower-case startGame and
        // turnToLevel, so scripts must use the same spelling and colon syntax
        // (manager:StartCheck()) so that the manager arrives in slot 1.
        L.RegFunction("startGame", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.startGame));
        L.RegFunction("StartCheck", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.StartCheck));
        L.RegFunction("IsDownOK", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.IsDownOK));
        L.RegFunction("IsDownFailed", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.IsDownFailed));
        L.RegFunction("ThreadDownload", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.ThreadDownload));
        L.RegFunction("turnToLevel", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.turnToLevel));
        // CheckInstallNeedDown is the only bound method that takes callbacks; its wrapper converts
        // both of them before making the call.
        L.RegFunction("CheckInstallNeedDown", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.CheckInstallNeedDown));
        // __eq is Lua's equality metamethod, so a == b between two wrapped objects runs
        // op_Equality instead of comparing userdata identity; __tostring reuses ToLua's shared
        // implementation.
        L.RegFunction("__eq", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
        // Each RegVar pairs a getter with an optional setter: a Lua read of
        // manager.OnFirstProgress calls the first function and an assignment calls the second.
        L.RegVar("OnFirstProgress", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_OnFirstProgress), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set_OnFirstProgress));
        L.RegVar("OnFirstComplete", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_OnFirstComplete), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set_OnFirstComplete));
        L.RegVar("OnCheckVersion", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_OnCheckVersion), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set_OnCheckVersion));
        L.RegVar("OnDownLoadProgress", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_OnDownLoadProgress), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set_OnDownLoadProgress));
        L.RegVar("OnDownLoadComplete", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_OnDownLoadComplete), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set_OnDownLoadComplete));
        L.RegVar("OnStartCheck", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_OnStartCheck), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set_OnStartCheck));
        L.RegVar("OnDownLoadFailed", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_OnDownLoadFailed), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set_OnDownLoadFailed));
        L.RegVar("OnSilentDownLoadProgress", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_OnSilentDownLoadProgress), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set_OnSilentDownLoadProgress));
        L.RegVar("OnMoveResourceProgress", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_OnMoveResourceProgress), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set_OnMoveResourceProgress));
        L.RegVar("OnVersionComplete", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_OnVersionComplete), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set_OnVersionComplete));
        L.RegVar("OnInstallAlertTip", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_OnInstallAlertTip), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set_OnInstallAlertTip));
        // _loadedCount and _totalCount are writable from Lua, while loadedCount and totalCount
        // further down are registered without a setter.
        L.RegVar("_loadedCount", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get__loadedCount), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set__loadedCount));
        L.RegVar("_totalCount", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get__totalCount), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set__totalCount));
        // localMD5 and serverMD5 are plain strings that Lua can both read and overwrite.
        L.RegVar("localMD5", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_localMD5), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set_localMD5));
        L.RegVar("serverMD5", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_serverMD5), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set_serverMD5));
        L.RegVar("isFirstEnter", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_isFirstEnter), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set_isFirstEnter));
        L.RegVar("filemd5_Dict", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_filemd5_Dict), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set_filemd5_Dict));
        L.RegVar("curdownLoadType", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_curdownLoadType), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set_curdownLoadType));
        L.RegVar("silentPause", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_silentPause), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set_silentPause));
        // A null setter means assignment from Lua has no setter function to reach UpdateManager
        // through; NeedDownLoadFiles and every later name registered this way can only be read
        // from scripts.
        L.RegVar("NeedDownLoadFiles", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_NeedDownLoadFiles), null);
        L.RegVar("NeedDownLoadFilesArray", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_NeedDownLoadFilesArray), null);
        L.RegVar("FailedDownLoadFilesArray", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_FailedDownLoadFilesArray), null);
        L.RegVar("loadedCount", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_loadedCount), null);
        L.RegVar("totalCount", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_totalCount), null);
        // LocalFilesMap and InstallFilesMap can be replaced from Lua, but ServerFilesMap,
        // registered just after, has only a getter.
        L.RegVar("LocalFilesMap", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_LocalFilesMap), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set_LocalFilesMap));
        L.RegVar("InstallFilesMap", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_InstallFilesMap), new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.set_InstallFilesMap));
        L.RegVar("ServerFilesMap", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_ServerFilesMap), null);
        // The byte counters and the hotUpdate and IsFirstInstall flags are getter-only here, so
        // their values can only change on the C# side.
        L.RegVar("curFileDownLoadBytes", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_curFileDownLoadBytes), null);
        L.RegVar("curFileBytes", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_curFileBytes), null);
        L.RegVar("CurdownloadBytes", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_CurdownloadBytes), null);
        L.RegVar("DownloadTotalBytes", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_DownloadTotalBytes), null);
        L.RegVar("DownloadSecondByte", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_DownloadSecondByte), null);
        L.RegVar("SilentTotalBytes", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_SilentTotalBytes), null);
        L.RegVar("hotUpdate", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_hotUpdate), null);
        L.RegVar("IsFirstInstall", new LuaCSFunction(QuadeNo_Managers_UpdateManagerWrap.get_IsFirstInstall), null);
        // Closes the table opened by BeginClass; a registration placed after this line would not
        // belong to UpdateManager.
        L.EndClass();
    }

    /// <summary>
    /// Lua-side startGame: expects only the manager (manager:startGame()), calls startGame on it
    /// and gives nothing back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int startGame(IntPtr L)
    {
        int num;
        try
        {
            // CheckArgsCount rejects any argument count other than 1, so passing extra arguments
            // fails instead of having them ignored.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ((UpdateManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(UpdateManager))).startGame();
            // Zero tells Lua that no return values were pushed.
            num = 0;
        }
        catch (Exception exception)
        {
            // toluaL_exception raises the exception as a Lua error; its return value is passed
            // back as this callback's result.
            num = LuaDLL.toluaL_exception(L, exception, null);
        }
        return num;
    }

    /// <summary>
    /// Lua-side StartCheck: takes only the manager, calls StartCheck and returns no values; it
    /// follows the same pattern as startGame.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int StartCheck(IntPtr L)
    {
        int num;
        try
        {
            // Exactly one argument, the manager itself, is allowed.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ((UpdateManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(UpdateManager))).StartCheck();
            // No values are pushed, so the Lua call yields nothing.
            num = 0;
        }
        catch (Exception exception)
        {
            // A failure inside StartCheck surfaces in Lua as an error at the call site.
            num = LuaDLL.toluaL_exception(L, exception, null);
        }
        return num;
    }

    /// <summary>
    /// Takes the manager and one string, asks IsDownOK about that string and returns one boolean;
    /// manager:IsDownOK(name) leaves true or false on the Lua stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IsDownOK(IntPtr L)
    {
        int num;
        try
        {
            // Two slots: self in slot 1 and the string in slot 2, which is read through
            // CheckString.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // Slot 1 goes through CheckObject with the UpdateManager type, so a userdata of
            // another class is rejected before IsDownOK is called.
            bool flag = ((UpdateManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(UpdateManager))).IsDownOK(LuaInterface.ToLua.CheckString(L, 2));
            LuaDLL.lua_pushboolean(L, flag);
            // One boolean was pushed, so the result count is 1.
            num = 1;
        }
        catch (Exception exception)
        {
            num = LuaDLL.toluaL_exception(L, exception, null);
        }
        return num;
    }

    /// <summary>
    /// Mirror of IsDownOK: same argument layout (manager, string) and one boolean result, but it
    /// queries IsDownFailed instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IsDownFailed(IntPtr L)
    {
        int num;
        try
        {
            // Two arguments are required; calling without the string fails here.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            bool flag = ((UpdateManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(UpdateManager))).IsDownFailed(LuaInterface.ToLua.CheckString(L, 2));
            LuaDLL.lua_pushboolean(L, flag);
            // One boolean result.
            num = 1;
        }
        catch (Exception exception)
        {
            num = LuaDLL.toluaL_exception(L, exception, null);
        }
        return num;
    }

    /// <summary>
    /// Four Lua arguments (the manager, two strings and a FileVersion object) are passed to
    /// ThreadDownload in that order; nothing is returned. This wrapper calls the method on the
    /// thread that runs the Lua call, and anything beyond that is up to ThreadDownload itself.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ThreadDownload(IntPtr L)
    {
        int num;
        try
        {
            // The count must be exactly 4. C# evaluates the call's arguments left to right, so a
            // bad slot 2 is reported before slots 3 and 4 are examined.
            LuaInterface.ToLua.CheckArgsCount(L, 4);
            ((UpdateManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(UpdateManager))).ThreadDownload(LuaInterface.ToLua.CheckString(L, 2), LuaInterface.ToLua.CheckString(L, 3), (FileVersion)LuaInterface.ToLua.CheckObject(L, 4, typeof(FileVersion)));
            // ThreadDownload's own result, if any, is not relayed; the Lua call always yields
            // nothing.
            num = 0;
        }
        catch (Exception exception)
        {
            num = LuaDLL.toluaL_exception(L, exception, null);
        }
        return num;
    }

    /// <summary>
    /// Three arguments: the manager, a Dictionary&lt;string, FileVersion&gt; userdata and a
    /// DownLoadLevel value, forwarded to turnToLevel.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int turnToLevel(IntPtr L)
    {
        int num;
        try
        {
            // The map and the level are both required; omitting the level fails the count check
            // even though the map alone would be readable.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ((UpdateManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(UpdateManager))).turnToLevel((Dictionary<string, FileVersion>)LuaInterface.ToLua.CheckObject(L, 2, typeof(Dictionary<string, FileVersion>)), (DownLoadLevel)LuaInterface.ToLua.CheckObject(L, 3, typeof(DownLoadLevel)));
            // No results go back to Lua.
            num = 0;
        }
        catch (Exception exception)
        {
            num = LuaDLL.toluaL_exception(L, exception, null);
        }
        return num;
    }

    /// <summary>
    /// Takes the manager and two callbacks and forwards both to CheckInstallNeedDown. Each callback
    /// slot separately accepts either a raw Lua function or an object that already holds a
    /// UnityAction.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CheckInstallNeedDown(IntPtr L)
    {
        int num;
        try
        {
            // function is reused for both slots; each CreateDelegate call receives the LuaFunction
            // reference current at that moment, so reassigning it for slot 3 leaves the delegate
            // built for slot 2 unchanged.
            LuaFunction function;
            LuaInterface.LuaTypes types;
            // Exactly three slots: the manager and the two callbacks.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UpdateManager manager = (UpdateManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(UpdateManager));
            UnityAction action = null;
            // Branching on lua_type separates a raw Lua function, which must be wrapped, from a
            // value that should already hold a UnityAction; any other type fails the CheckObject
            // type check.
            LuaInterface.LuaTypes type = LuaDLL.lua_type(L, 2);
            if (type != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                action = (UnityAction) LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityAction));
            }
            else
            {
                function = LuaInterface.ToLua.ToLuaFunction(L, 2);
                // DelegateFactory builds a UnityAction that runs the Lua function when invoked;
                // the as cast yields null if the factory returns some other delegate type.
                action = DelegateFactory.CreateDelegate(typeof(UnityAction), function) as UnityAction;
            }
            UnityAction action2 = null;
            // The second callback is resolved in the same way as the first, from slot 3.
            types = LuaDLL.lua_type(L, 3);
            if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                action2 = (UnityAction) LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityAction));
            }
            else
            {
                function = LuaInterface.ToLua.ToLuaFunction(L, 3);
                action2 = DelegateFactory.CreateDelegate(typeof(UnityAction), function) as UnityAction;
            }
            // Both delegates exist before this call, so a bad second argument raises an error
            // before CheckInstallNeedDown runs at all.
            manager.CheckInstallNeedDown(action, action2);
            num = 0;
        }
        catch (Exception exception)
        {
            num = LuaDLL.toluaL_exception(L, exception, null);
        }
        return num;
    }

    /// <summary>
    /// Implements Lua's == for these userdata. ToObject is used instead of CheckObject, so no type
    /// check happens before the casts, and the comparison uses UnityEngine.Object's == operator,
    /// which treats a destroyed object as equal to null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        int num;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // This cast throws InvalidCastException when a wrapped value is not a
            // UnityEngine.Object; the catch below turns that into a Lua error.
            UnityEngine.Object obj2 = (UnityEngine.Object) LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object obj3 = (UnityEngine.Object) LuaInterface.ToLua.ToObject(L, 2);
            bool flag = obj2 == obj3;
            LuaDLL.lua_pushboolean(L, flag);
            // The single boolean is the value of the Lua == expression.
            num = 1;
        }
        catch (Exception exception)
        {
            num = LuaDLL.toluaL_exception(L, exception, null);
        }
        return num;
    }

    /// <summary>
    /// Reads the delegate stored in OnCheckVersion and pushes it with ToLua.Push as the single
    /// result. All the getters below follow this shape.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OnCheckVersion(IntPtr L)
    {
        // obj2 starts as null and is set before the cast, so the catch can tell a nil self, where
        // ToObject gave null, from other failures.
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            // If obj2 is null, reading OnCheckVersion through the cast throws
            // NullReferenceException, which the catch turns into the nil-index message.
            LuaInterface.ToLua.Push(L, ((UpdateManager)obj2).OnCheckVersion);
            return 1;
        }
        catch (Exception exception)
        {
            // A nil receiver gets a Lua-style "attempt to index ... on a nil value" message; any
            // other failure keeps the exception's own message.
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnCheckVersion on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Getter for OnDownLoadComplete: pushes the stored delegate as one value, with the same
    /// nil-receiver reporting.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OnDownLoadComplete(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            LuaInterface.ToLua.Push(L, ((UpdateManager)obj2).OnDownLoadComplete);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnDownLoadComplete on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Getter for OnDownLoadFailed, the UnityAction&lt;string, bool&gt; field; pushes the delegate
    /// as stored.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OnDownLoadFailed(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            LuaInterface.ToLua.Push(L, ((UpdateManager)obj2).OnDownLoadFailed);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnDownLoadFailed on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Getter for OnDownLoadProgress: one pushed value, the current delegate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OnDownLoadProgress(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            LuaInterface.ToLua.Push(L, ((UpdateManager)obj2).OnDownLoadProgress);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnDownLoadProgress on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Getter for OnFirstComplete, following the same nil-check pattern as the other getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OnFirstComplete(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            LuaInterface.ToLua.Push(L, ((UpdateManager)obj2).OnFirstComplete);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnFirstComplete on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Getter for OnFirstProgress, a UnityAction&lt;float, string&gt;; pushes it unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OnFirstProgress(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            LuaInterface.ToLua.Push(L, ((UpdateManager)obj2).OnFirstProgress);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnFirstProgress on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Getter for OnInstallAlertTip: pushes the stored UnityAction.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OnInstallAlertTip(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            LuaInterface.ToLua.Push(L, ((UpdateManager)obj2).OnInstallAlertTip);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnInstallAlertTip on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Getter for OnMoveResourceProgress, a UnityAction&lt;float, string&gt;.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OnMoveResourceProgress(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            LuaInterface.ToLua.Push(L, ((UpdateManager)obj2).OnMoveResourceProgress);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnMoveResourceProgress on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Getter for OnSilentDownLoadProgress: one pushed value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OnSilentDownLoadProgress(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            LuaInterface.ToLua.Push(L, ((UpdateManager)obj2).OnSilentDownLoadProgress);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnSilentDownLoadProgress on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Getter for OnStartCheck: one pushed value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OnStartCheck(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            LuaInterface.ToLua.Push(L, ((UpdateManager)obj2).OnStartCheck);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnStartCheck on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Getter for OnVersionComplete: one pushed value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OnVersionComplete(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            LuaInterface.ToLua.Push(L, ((UpdateManager)obj2).OnVersionComplete);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnVersionComplete on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Pushes serverMD5 as a Lua string through lua_pushstring; Lua scripts can also overwrite this
    /// value through set_serverMD5.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_serverMD5(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            // Unlike the delegate getters, this one copies the field into a local before pushing;
            // a nil receiver still fails here and gets the nil-index message.
            string o = ((UpdateManager)obj2).serverMD5;
            LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index serverMD5 on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Pushes silentPause as a Lua boolean; scripts can change it through set_silentPause.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_silentPause(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            bool silentPause = ((UpdateManager)obj2).silentPause;
            LuaDLL.lua_pushboolean(L, silentPause);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index silentPause on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for isFirstEnter: slot 1 is the manager and slot 2 the new value; returns 0 because
    /// an assignment yields nothing to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_isFirstEnter(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            // luaL_checkboolean requires an actual boolean in slot 2 rather than applying Lua
            // truthiness, so assigning 1 or a string is an error, not true.
            bool flag = LuaDLL.luaL_checkboolean(L, 2);
            ((UpdateManager)obj2).isFirstEnter = flag;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index isFirstEnter on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for OnCheckVersion, typed UnityAction&lt;string, float&gt;: a Lua function assigned
    /// here is wrapped so that UpdateManager can invoke it with a string followed by a float.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_OnCheckVersion(IntPtr L)
    {
        object obj2 = null;
        try
        {
            UnityAction<string, float> action2;
            LuaFunction function;
            LuaInterface.LuaTypes types;
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            // Deciding by lua_type lets scripts pass either a plain Lua function or a delegate
            // object obtained elsewhere, for example from the getter.
            types = LuaDLL.lua_type(L, 2);
            if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                // A non-function value must already be a UnityAction<string, float>; any other
                // delegate signature fails CheckObject.
                action2 = (UnityAction<string, float>) LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityAction<string, float>));
            }
            else
            {
                function = LuaInterface.ToLua.ToLuaFunction(L, 2);
                // The factory is asked for the exact generic type, so the wrapper's parameters
                // line up with the field's two arguments.
                action2 = DelegateFactory.CreateDelegate(typeof(UnityAction<string, float>), function) as UnityAction<string, float>;
            }
            ((UpdateManager)obj2).OnCheckVersion = action2;
            // The wrapper assigns rather than combining with +=, so each set from Lua supplies the
            // whole handler.
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnCheckVersion on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for OnDownLoadComplete, a parameterless UnityAction; the Lua handler receives no
    /// arguments.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_OnDownLoadComplete(IntPtr L)
    {
        object obj2 = null;
        try
        {
            UnityAction action;
            LuaFunction function;
            LuaInterface.LuaTypes types;
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            // action starts as null but is always reassigned in one branch or the other, so a null
            // value here comes only from CheckObject or from the failed as cast.
            action = null;
            types = LuaDLL.lua_type(L, 2);
            if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                action = (UnityAction) LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityAction));
            }
            else
            {
                function = LuaInterface.ToLua.ToLuaFunction(L, 2);
                // The Lua function is wrapped into a UnityAction delegate that calls it when
                // invoked.
                action = DelegateFactory.CreateDelegate(typeof(UnityAction), function) as UnityAction;
            }
            ((UpdateManager)obj2).OnDownLoadComplete = action;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnDownLoadComplete on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for OnDownLoadFailed, typed UnityAction&lt;string, bool&gt;; the wrapped Lua function
    /// receives a string followed by a boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_OnDownLoadFailed(IntPtr L)
    {
        object obj2 = null;
        try
        {
            UnityAction<string, bool> action2;
            LuaFunction function;
            LuaInterface.LuaTypes types;
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            types = LuaDLL.lua_type(L, 2);
            if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                // A delegate of a different signature, such as UnityAction<string, float>, is
                // rejected here by CheckObject.
                action2 = (UnityAction<string, bool>) LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityAction<string, bool>));
            }
            else
            {
                function = LuaInterface.ToLua.ToLuaFunction(L, 2);
                action2 = DelegateFactory.CreateDelegate(typeof(UnityAction<string, bool>), function) as UnityAction<string, bool>;
            }
            ((UpdateManager)obj2).OnDownLoadFailed = action2;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnDownLoadFailed on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for OnDownLoadProgress. The callback is a parameterless UnityAction, so a Lua handler
    /// that needs numbers has to read them from the manager's getters, for example CurdownloadBytes
    /// and DownloadTotalBytes.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_OnDownLoadProgress(IntPtr L)
    {
        object obj2 = null;
        try
        {
            UnityAction action;
            LuaFunction function;
            LuaInterface.LuaTypes types;
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            action = null;
            types = LuaDLL.lua_type(L, 2);
            if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                action = (UnityAction) LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityAction));
            }
            else
            {
                function = LuaInterface.ToLua.ToLuaFunction(L, 2);
                // The delegate is created per assignment; setting the same Lua function twice
                // produces two separate wrappers.
                action = DelegateFactory.CreateDelegate(typeof(UnityAction), function) as UnityAction;
            }
            ((UpdateManager)obj2).OnDownLoadProgress = action;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnDownLoadProgress on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for OnFirstComplete, a parameterless UnityAction; same function-or-delegate handling
    /// as the others.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_OnFirstComplete(IntPtr L)
    {
        object obj2 = null;
        try
        {
            UnityAction action;
            LuaFunction function;
            LuaInterface.LuaTypes types;
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            action = null;
            types = LuaDLL.lua_type(L, 2);
            if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                action = (UnityAction) LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityAction));
            }
            else
            {
                function = LuaInterface.ToLua.ToLuaFunction(L, 2);
                action = DelegateFactory.CreateDelegate(typeof(UnityAction), function) as UnityAction;
            }
            ((UpdateManager)obj2).OnFirstComplete = action;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnFirstComplete on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for OnFirstProgress, typed UnityAction&lt;float, string&gt;: float first, then
    /// string, the reverse of OnCheckVersion's order, so Lua handlers must order their parameters
    /// to match.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_OnFirstProgress(IntPtr L)
    {
        object obj2 = null;
        try
        {
            UnityAction<float, string> action2;
            LuaFunction function;
            LuaInterface.LuaTypes types;
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            types = LuaDLL.lua_type(L, 2);
            if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                action2 = (UnityAction<float, string>) LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityAction<float, string>));
            }
            else
            {
                function = LuaInterface.ToLua.ToLuaFunction(L, 2);
                // The wrapped Lua function is called with the float and string in that order.
                action2 = DelegateFactory.CreateDelegate(typeof(UnityAction<float, string>), function) as UnityAction<float, string>;
            }
            ((UpdateManager)obj2).OnFirstProgress = action2;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnFirstProgress on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for OnInstallAlertTip, a parameterless UnityAction.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_OnInstallAlertTip(IntPtr L)
    {
        object obj2 = null;
        try
        {
            UnityAction action;
            LuaFunction function;
            LuaInterface.LuaTypes types;
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            action = null;
            types = LuaDLL.lua_type(L, 2);
            if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                action = (UnityAction) LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityAction));
            }
            else
            {
                function = LuaInterface.ToLua.ToLuaFunction(L, 2);
                action = DelegateFactory.CreateDelegate(typeof(UnityAction), function) as UnityAction;
            }
            ((UpdateManager)obj2).OnInstallAlertTip = action;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnInstallAlertTip on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for OnMoveResourceProgress, also UnityAction&lt;float, string&gt;, so its Lua handler
    /// takes the same (float, string) parameters as OnFirstProgress.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_OnMoveResourceProgress(IntPtr L)
    {
        object obj2 = null;
        try
        {
            UnityAction<float, string> action2;
            LuaFunction function;
            LuaInterface.LuaTypes types;
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            types = LuaDLL.lua_type(L, 2);
            if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                action2 = (UnityAction<float, string>) LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityAction<float, string>));
            }
            else
            {
                function = LuaInterface.ToLua.ToLuaFunction(L, 2);
                action2 = DelegateFactory.CreateDelegate(typeof(UnityAction<float, string>), function) as UnityAction<float, string>;
            }
            ((UpdateManager)obj2).OnMoveResourceProgress = action2;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnMoveResourceProgress on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for OnSilentDownLoadProgress, a parameterless UnityAction; like OnDownLoadProgress,
    /// it hands the handler no values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_OnSilentDownLoadProgress(IntPtr L)
    {
        object obj2 = null;
        try
        {
            UnityAction action;
            LuaFunction function;
            LuaInterface.LuaTypes types;
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            action = null;
            types = LuaDLL.lua_type(L, 2);
            if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                action = (UnityAction) LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityAction));
            }
            else
            {
                function = LuaInterface.ToLua.ToLuaFunction(L, 2);
                action = DelegateFactory.CreateDelegate(typeof(UnityAction), function) as UnityAction;
            }
            ((UpdateManager)obj2).OnSilentDownLoadProgress = action;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnSilentDownLoadProgress on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for OnStartCheck, a parameterless UnityAction.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_OnStartCheck(IntPtr L)
    {
        object obj2 = null;
        try
        {
            UnityAction action;
            LuaFunction function;
            LuaInterface.LuaTypes types;
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            action = null;
            types = LuaDLL.lua_type(L, 2);
            if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                action = (UnityAction) LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityAction));
            }
            else
            {
                function = LuaInterface.ToLua.ToLuaFunction(L, 2);
                action = DelegateFactory.CreateDelegate(typeof(UnityAction), function) as UnityAction;
            }
            ((UpdateManager)obj2).OnStartCheck = action;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnStartCheck on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for OnVersionComplete, a parameterless UnityAction.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_OnVersionComplete(IntPtr L)
    {
        object obj2 = null;
        try
        {
            UnityAction action;
            LuaFunction function;
            LuaInterface.LuaTypes types;
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            action = null;
            types = LuaDLL.lua_type(L, 2);
            if (types != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                action = (UnityAction) LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityAction));
            }
            else
            {
                function = LuaInterface.ToLua.ToLuaFunction(L, 2);
                action = DelegateFactory.CreateDelegate(typeof(UnityAction), function) as UnityAction;
            }
            ((UpdateManager)obj2).OnVersionComplete = action;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index OnVersionComplete on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for serverMD5: slot 2 is read through CheckString and stored as is.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_serverMD5(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            // No format or length check is made on the string; whatever Lua passes becomes the
            // stored value.
            string str = LuaInterface.ToLua.CheckString(L, 2);
            ((UpdateManager)obj2).serverMD5 = str;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index serverMD5 on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for silentPause; slot 2 must be a Lua boolean, as in set_isFirstEnter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_silentPause(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            bool flag = LuaDLL.luaL_checkboolean(L, 2);
            ((UpdateManager)obj2).silentPause = flag;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index silentPause on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Pushes _loadedCount with lua_pushinteger, so Lua receives a whole number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get__loadedCount(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            int num = ((UpdateManager)obj2)._loadedCount;
            LuaDLL.lua_pushinteger(L, num);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index _loadedCount on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Pushes _totalCount with lua_pushinteger.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get__totalCount(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            int num = ((UpdateManager)obj2)._totalCount;
            LuaDLL.lua_pushinteger(L, num);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index _totalCount on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Returns the ServerFilesMap dictionary through PushObject as one value; no setter is
    /// registered for this name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ServerFilesMap(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            Dictionary<string, FileVersion> serverFilesMap = ((UpdateManager)obj2).ServerFilesMap;
            LuaInterface.ToLua.PushObject(L, serverFilesMap);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index ServerFilesMap on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for _loadedCount. luaL_checknumber reads a Lua number as a double, and the int cast
    /// drops any fraction toward zero: 7.9 becomes 7 and -2.5 becomes -2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set__loadedCount(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            // A non-number in slot 2 is rejected by luaL_checknumber before the cast.
            int num = (int) LuaDLL.luaL_checknumber(L, 2);
            ((UpdateManager)obj2)._loadedCount = num;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index _loadedCount on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for _totalCount, with the same number reading and truncation as set__loadedCount.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set__totalCount(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            int num = (int) LuaDLL.luaL_checknumber(L, 2);
            ((UpdateManager)obj2)._totalCount = num;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index _totalCount on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Pushes localMD5 as a Lua string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_localMD5(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            string localMD = ((UpdateManager)obj2).localMD5;
            LuaDLL.lua_pushstring(L, localMD);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index localMD5 on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for localMD5: reads slot 2 with CheckString and stores it without further checks.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_localMD5(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            string str = LuaInterface.ToLua.CheckString(L, 2);
            ((UpdateManager)obj2).localMD5 = str;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index localMD5 on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Returns the LocalFilesMap dictionary through PushObject; scripts can also replace the whole
    /// map through set_LocalFilesMap.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_LocalFilesMap(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            Dictionary<string, FileVersion> localFilesMap = ((UpdateManager)obj2).LocalFilesMap;
            LuaInterface.ToLua.PushObject(L, localFilesMap);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index LocalFilesMap on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Returns the InstallFilesMap dictionary through PushObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_InstallFilesMap(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            Dictionary<string, FileVersion> installFilesMap = ((UpdateManager)obj2).InstallFilesMap;
            LuaInterface.ToLua.PushObject(L, installFilesMap);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index InstallFilesMap on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Pushes isFirstEnter as a Lua boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_isFirstEnter(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            bool isFirstEnter = ((UpdateManager)obj2).isFirstEnter;
            LuaDLL.lua_pushboolean(L, isFirstEnter);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index isFirstEnter on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Returns filemd5_Dict, a Dictionary&lt;string, string&gt;, through PushObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_filemd5_Dict(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            Dictionary<string, string> filemd5_Dict = ((UpdateManager)obj2).filemd5_Dict;
            LuaInterface.ToLua.PushObject(L, filemd5_Dict);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index filemd5_Dict on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Returns NeedDownLoadFiles, a List&lt;FileVersion&gt;, through PushObject; the name has no
    /// setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_NeedDownLoadFiles(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            List<FileVersion> needDownLoadFiles = ((UpdateManager)obj2).NeedDownLoadFiles;
            LuaInterface.ToLua.PushObject(L, needDownLoadFiles);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index NeedDownLoadFiles on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Returns the FileVersion[] from NeedDownLoadFilesArray through ToLua.Push, the array
    /// overload, rather than PushObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_NeedDownLoadFilesArray(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            FileVersion[] needDownLoadFilesArray = ((UpdateManager)obj2).NeedDownLoadFilesArray;
            LuaInterface.ToLua.Push(L, needDownLoadFilesArray);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index NeedDownLoadFilesArray on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Returns FailedDownLoadFilesArray, a string[], through ToLua.Push.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_FailedDownLoadFilesArray(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            string[] o = ((UpdateManager)obj2).FailedDownLoadFilesArray;
            LuaInterface.ToLua.Push(L, o);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index FailedDownLoadFilesArray on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Pushes loadedCount as an integer. It is read-only here, unlike _loadedCount.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_loadedCount(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            int loadedCount = ((UpdateManager)obj2).loadedCount;
            LuaDLL.lua_pushinteger(L, loadedCount);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index loadedCount on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Pushes totalCount as an integer; read-only from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_totalCount(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            int totalCount = ((UpdateManager)obj2).totalCount;
            LuaDLL.lua_pushinteger(L, totalCount);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index totalCount on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Pushes curFileDownLoadBytes as an integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_curFileDownLoadBytes(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            int curFileDownLoadBytes = ((UpdateManager)obj2).curFileDownLoadBytes;
            LuaDLL.lua_pushinteger(L, curFileDownLoadBytes);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index curFileDownLoadBytes on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Pushes curFileBytes as an integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_curFileBytes(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            int curFileBytes = ((UpdateManager)obj2).curFileBytes;
            LuaDLL.lua_pushinteger(L, curFileBytes);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index curFileBytes on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Pushes CurdownloadBytes as an integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CurdownloadBytes(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            int curdownloadBytes = ((UpdateManager)obj2).CurdownloadBytes;
            LuaDLL.lua_pushinteger(L, curdownloadBytes);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index CurdownloadBytes on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Pushes DownloadTotalBytes as an integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DownloadTotalBytes(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            int downloadTotalBytes = ((UpdateManager)obj2).DownloadTotalBytes;
            LuaDLL.lua_pushinteger(L, downloadTotalBytes);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index DownloadTotalBytes on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// DownloadSecondByte is a double and is pushed with lua_pushnumber, so its fraction reaches
    /// Lua intact, unlike the int byte counters around it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DownloadSecondByte(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            double downloadSecondByte = ((UpdateManager)obj2).DownloadSecondByte;
            LuaDLL.lua_pushnumber(L, downloadSecondByte);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index DownloadSecondByte on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Pushes SilentTotalBytes as an integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_SilentTotalBytes(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            int silentTotalBytes = ((UpdateManager)obj2).SilentTotalBytes;
            LuaDLL.lua_pushinteger(L, silentTotalBytes);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index SilentTotalBytes on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Pushes curdownLoadType as an integer; Lua can also set it through set_curdownLoadType.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_curdownLoadType(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            int curdownLoadType = ((UpdateManager)obj2).curdownLoadType;
            LuaDLL.lua_pushinteger(L, curdownLoadType);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index curdownLoadType on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for curdownLoadType: the Lua number is truncated toward zero by the int cast, so 2.7
    /// is stored as 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_curdownLoadType(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            // No range check is made here; any number that luaL_checknumber accepts is cast and
            // stored.
            int num = (int) LuaDLL.luaL_checknumber(L, 2);
            ((UpdateManager)obj2).curdownLoadType = num;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index curdownLoadType on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Pushes hotUpdate as a Lua boolean; it is read-only from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_hotUpdate(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            bool hotUpdate = ((UpdateManager)obj2).hotUpdate;
            LuaDLL.lua_pushboolean(L, hotUpdate);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index hotUpdate on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Pushes IsFirstInstall as a Lua boolean; it is read-only from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsFirstInstall(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            bool isFirstInstall = ((UpdateManager)obj2).IsFirstInstall;
            LuaDLL.lua_pushboolean(L, isFirstInstall);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index IsFirstInstall on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for LocalFilesMap: CheckObject requires slot 2 to hold a Dictionary&lt;string,
    /// FileVersion&gt;, so a value of another type fails before the assignment.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_LocalFilesMap(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            // The dictionary object from Lua is assigned directly to the manager's LocalFilesMap.
            Dictionary<string, FileVersion> o = (Dictionary<string, FileVersion>) LuaInterface.ToLua.CheckObject(L, 2, typeof(Dictionary<string, FileVersion>));
            ((UpdateManager)obj2).LocalFilesMap = o;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index LocalFilesMap on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for InstallFilesMap, with the same Dictionary&lt;string, FileVersion&gt; type check
    /// as set_LocalFilesMap.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_InstallFilesMap(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            Dictionary<string, FileVersion> o = (Dictionary<string, FileVersion>) LuaInterface.ToLua.CheckObject(L, 2, typeof(Dictionary<string, FileVersion>));
            ((UpdateManager)obj2).InstallFilesMap = o;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index InstallFilesMap on a nil value" : exception.Message);
        }
    }

    /// <summary>
    /// Setter for filemd5_Dict: slot 2 must hold a Dictionary&lt;string, string&gt;; a map with
    /// FileVersion values is rejected by CheckObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_filemd5_Dict(IntPtr L)
    {
        object obj2 = null;
        try
        {
            obj2 = LuaInterface.ToLua.ToObject(L, 1);
            // After the check, the dictionary from Lua is stored directly in filemd5_Dict.
            Dictionary<string, string> o = (Dictionary<string, string>) LuaInterface.ToLua.CheckObject(L, 2, typeof(Dictionary<string, string>));
            ((UpdateManager)obj2).filemd5_Dict = o;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, (obj2 == null) ? "attempt to index filemd5_Dict on a nil value" : exception.Message);
        }
    }
}
