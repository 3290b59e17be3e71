/*
 * Exposes the SocketIOEvent class to Lua through ToLua. Register builds the Lua class table with a
 * constructor `New`, an `Acknowledge` method, string conversion and three read-only properties.
 * Each callback reads its arguments from the Lua stack, calls the C# member and returns the number
 * of values it pushed. Any C# exception is handed to toluaL_exception instead of escaping into
 * native code.
 */
using LuaInterface;
using System;
using Newtonsoft.Json.Linq;

public class Dpoch_SocketIO_SocketIOEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Dpoch.SocketIO.SocketIOEvent), typeof(object));
		L.RegFunction("Acknowledge", Acknowledge);
		L.RegFunction("New", _CreateDpoch_SocketIO_SocketIOEvent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes Name read-only from Lua; the same holds for Data and
		// IsAcknowledgable.
		L.RegVar("Name", get_Name, null);
		L.RegVar("Data", get_Data, null);
		L.RegVar("IsAcknowledgable", get_IsAcknowledgable, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateDpoch_SocketIO_SocketIOEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the three-argument form is accepted: a name string, a JArray and a delegate
			// taking object[]. Any other count raises a Lua error.
			if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				JArray arg1 = (JArray)ToLua.CheckObject<JArray>(L, 2);
				System.Action<object[]> arg2 = (System.Action<object[]>)ToLua.CheckDelegate<System.Action<object[]>>(L, 3);
				Dpoch.SocketIO.SocketIOEvent obj = new Dpoch.SocketIO.SocketIOEvent(arg0, arg1, arg2);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Dpoch.SocketIO.SocketIOEvent.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Acknowledge(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			Dpoch.SocketIO.SocketIOEvent obj = (Dpoch.SocketIO.SocketIOEvent)ToLua.CheckObject<Dpoch.SocketIO.SocketIOEvent>(L, 1);
			// Every slot from 2 up to the top of the stack is packed into the params array. For
			// obj:Acknowledge(1, "a"), count is 3, so the array holds two items; with only self,
			// count - 1 is 0.
			object[] arg0 = ToLua.ToParamsObject(L, 2, count - 1);
			obj.Acknowledge(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Name(IntPtr L)
	{
		object obj = null;

		try
		{
			// No type check is made here. If slot 1 is nil, obj stays null and reading Name
			// throws, and the catch passes obj and the nil-index message to toluaL_exception.
			obj = ToLua.ToObject(L, 1);
			Dpoch.SocketIO.SocketIOEvent arg0 = (Dpoch.SocketIO.SocketIOEvent)obj;
			string o = arg0.Name;
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Data(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Dpoch.SocketIO.SocketIOEvent arg0 = (Dpoch.SocketIO.SocketIOEvent)obj;
			JArray o = arg0.Data;
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Data on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IsAcknowledgable(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Dpoch.SocketIO.SocketIOEvent arg0 = (Dpoch.SocketIO.SocketIOEvent)obj;
			bool o = arg0.IsAcknowledgable;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsAcknowledgable on a nil value");
		}
	}
}
