/*
 * Exposes the UploadPhoto component to Lua scripts through ToLua, so Lua can start the camera or
 * photo pickers, ask for an image path, read and replace the loadComplete callback, and build the
 * two callback delegate types. Register must run against a LuaState before any of these functions
 * are reachable from Lua. Each callback argument goes through the same step: a Lua function is
 * wrapped by DelegateFactory into the matching C# delegate, and any other value is checked as an
 * existing delegate object. Every entry point turns a thrown exception into a Lua error with
 * toluaL_exception instead of letting it cross the native boundary.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UploadPhotoWrap
{
	/// <summary>
	/// Builds the Lua class table for UploadPhoto with MonoBehaviour as its base, then adds
	/// methods, metamethods, one property and two constructors for the callback delegates; EndClass
	/// closes the table, so every registration has to sit between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UploadPhoto), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("OpenCamera", (LuaCSFunction)OpenCamera);
		L.RegFunction("OpenPhoto", (LuaCSFunction)OpenPhoto);
		L.RegFunction("OpenPhotoCull", (LuaCSFunction)OpenPhotoCull);
		L.RegFunction("GetImagePath", (LuaCSFunction)GetImagePath);
		L.RegFunction("__eq", (LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		// The getter and setter pair makes loadComplete a field-like property on the Lua side.
		L.RegVar("loadComplete", (LuaCSFunction)get_loadComplete, (LuaCSFunction)set_loadComplete);
		// Registered under the delegate type names so Lua can build LoadComplete or
		// SpriteException values ahead of time and pass them later.
		L.RegFunction("LoadComplete", (LuaCSFunction)UploadPhoto_LoadComplete);
		L.RegFunction("SpriteException", (LuaCSFunction)UploadPhoto_SpriteException);
		L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenCamera(System.IntPtr L)
	{
		try
		{
            // Exactly three Lua values are required because slot 1 is the UploadPhoto instance and
            // slots 2 and 3 are the success and error callbacks.
            ToLua.CheckArgsCount(L, 3);
			UploadPhoto obj = (UploadPhoto)ToLua.CheckObject(L, 1, typeof(UploadPhoto));
            UploadPhoto.LoadComplete arg0 = null;
            LuaTypes types = LuaDLL.lua_type(L, 2);
            
			// Only a genuine Lua function is wrapped; anything else must already be a LoadComplete
			// delegate object, or CheckObject raises a Lua argument error.
			if (types != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (UploadPhoto.LoadComplete)ToLua.CheckObject(L, 2, typeof(UploadPhoto.LoadComplete));
			}
			else
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(UploadPhoto.LoadComplete), func) as UploadPhoto.LoadComplete;
			}

            UploadPhoto.SpriteException arg1 = null;
            LuaTypes types2 = LuaDLL.lua_type(L, 3);

            if (types2 != LuaTypes.LUA_TFUNCTION)
            {
                arg1 = (UploadPhoto.SpriteException)ToLua.CheckObject(L, 3, typeof(UploadPhoto.SpriteException));
            }
            else
            {
                LuaFunction func = ToLua.ToLuaFunction(L, 3);
                arg1 = DelegateFactory.CreateDelegate(typeof(UploadPhoto.SpriteException), func) as UploadPhoto.SpriteException;
            }

            obj.OpenCamera(arg0, arg1);
            // Returning 0 tells Lua this call gives back no values; the result arrives later
            // through the callbacks.
            return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OpenPhoto(IntPtr L)
    {
        try
        {
            // Same three-slot layout and callback conversion as OpenCamera, but it ends in
            // OpenPhoto.
            ToLua.CheckArgsCount(L, 3);
            UploadPhoto obj = (UploadPhoto)ToLua.CheckObject(L, 1, typeof(UploadPhoto));
            UploadPhoto.LoadComplete arg0 = null;
            LuaTypes types = LuaDLL.lua_type(L, 2);

            if (types != LuaTypes.LUA_TFUNCTION)
            {
                arg0 = (UploadPhoto.LoadComplete)ToLua.CheckObject(L, 2, typeof(UploadPhoto.LoadComplete));
            }
            else
            {
                LuaFunction func = ToLua.ToLuaFunction(L, 2);
                arg0 = DelegateFactory.CreateDelegate(typeof(UploadPhoto.LoadComplete), func) as UploadPhoto.LoadComplete;
            }

            UploadPhoto.SpriteException arg1 = null;
            LuaTypes types2 = LuaDLL.lua_type(L, 3);

            if (types2 != LuaTypes.LUA_TFUNCTION)
            {
                arg1 = (UploadPhoto.SpriteException)ToLua.CheckObject(L, 3, typeof(UploadPhoto.SpriteException));
            }
            else
            {
                LuaFunction func = ToLua.ToLuaFunction(L, 3);
                arg1 = DelegateFactory.CreateDelegate(typeof(UploadPhoto.SpriteException), func) as UploadPhoto.SpriteException;
            }

            obj.OpenPhoto(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OpenPhotoCull(IntPtr L)
    {
        try
        {
            // Same three-slot layout and callback conversion as OpenCamera, but it ends in
            // OpenPhotoCull.
            ToLua.CheckArgsCount(L, 3);
            UploadPhoto obj = (UploadPhoto)ToLua.CheckObject(L, 1, typeof(UploadPhoto));
            UploadPhoto.LoadComplete arg0 = null;
            LuaTypes types = LuaDLL.lua_type(L, 2);

            if (types != LuaTypes.LUA_TFUNCTION)
            {
                arg0 = (UploadPhoto.LoadComplete)ToLua.CheckObject(L, 2, typeof(UploadPhoto.LoadComplete));
            }
            else
            {
                LuaFunction func = ToLua.ToLuaFunction(L, 2);
                arg0 = DelegateFactory.CreateDelegate(typeof(UploadPhoto.LoadComplete), func) as UploadPhoto.LoadComplete;
            }

            UploadPhoto.SpriteException arg1 = null;
            LuaTypes types2 = LuaDLL.lua_type(L, 3);

            if (types2 != LuaTypes.LUA_TFUNCTION)
            {
                arg1 = (UploadPhoto.SpriteException)ToLua.CheckObject(L, 3, typeof(UploadPhoto.SpriteException));
            }
            else
            {
                LuaFunction func = ToLua.ToLuaFunction(L, 3);
                arg1 = DelegateFactory.CreateDelegate(typeof(UploadPhoto.SpriteException), func) as UploadPhoto.SpriteException;
            }

            obj.OpenPhotoCull(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetImagePath(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            UploadPhoto obj = (UploadPhoto)ToLua.CheckObject(L, 1, typeof(UploadPhoto));
            // CheckString raises a Lua error if slot 2 is not a string, before GetImagePath runs;
            // nothing is pushed back, so the Lua caller gets no return value.
            string arg0 = ToLua.CheckString(L, 2);
            obj.GetImagePath(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject so that nil is accepted on either side of
			// the comparison.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null, so comparing a
			// destroyed UploadPhoto with nil from Lua yields true.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loadComplete(IntPtr L)
	{
		// Declared outside the try so the catch can tell a nil self (o still null) apart from a
		// failure while reading the field.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UploadPhoto obj = (UploadPhoto)o;
			UploadPhoto.LoadComplete ret = obj.loadComplete;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index loadComplete on a nil value" : e.Message);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loadComplete(IntPtr L)
	{
		object o = null;

		try
		{
			// The setter keeps o outside the try as well, so a nil self gets the clearer "attempt
			// to index" message.
			o = ToLua.ToObject(L, 1);
			UploadPhoto obj = (UploadPhoto)o;
			UploadPhoto.LoadComplete arg0 = null;
			LuaTypes types = LuaDLL.lua_type(L, 2);

			if (types != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (UploadPhoto.LoadComplete)ToLua.CheckObject(L, 2, typeof(UploadPhoto.LoadComplete));
			}
			else
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(UploadPhoto.LoadComplete), func) as UploadPhoto.LoadComplete;
			}

			obj.loadComplete = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index loadComplete on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UploadPhoto_LoadComplete(IntPtr L)
	{
		try
		{
			// The argument count picks the overload: one value means a plain function, and two or
			// more mean the second value is a table bound as self.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UploadPhoto.LoadComplete), func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// Example: LoadComplete(fn, obj) gives a delegate that calls fn with obj as its
				// receiver, which suits Lua methods written with a colon.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UploadPhoto.LoadComplete), func, self);
				ToLua.Push(L, arg0);
			}

			// Exactly one value, the new delegate, is left for Lua on either branch.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UploadPhoto_SpriteException(IntPtr L)
    {
        try
        {
            // Mirrors UploadPhoto_LoadComplete, building a SpriteException delegate from one
            // function or from a function plus a self table.
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UploadPhoto.SpriteException), func);
                ToLua.Push(L, arg0);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UploadPhoto.SpriteException), func, self);
                ToLua.Push(L, arg0);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
