/*
 * Exposes the SocketIO client class to Lua through ToLua. Register maps the Connect, Close, On,
 * Off, OffAll and Emit methods, a `New` constructor overloaded by argument count, a read-only
 * IsAlive flag and four events. Methods validate the stack, read their arguments and forward to
 * the C# instance, and Emit picks between two overloads by inspecting argument types. Each event
 * getter hands Lua a marker EventObject carrying only the delegate type. Each setter accepts only
 * an EventObject userdata and applies its Add or Sub operation as += or -= on the instance's
 * event.
 */
using LuaInterface;
using System;
using Newtonsoft.Json.Linq;

public class Dpoch_SocketIO_SocketIOWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Dpoch.SocketIO.SocketIO), typeof(object));
		L.RegFunction("Connect", Connect);
		L.RegFunction("Close", Close);
		L.RegFunction("On", On);
		L.RegFunction("Off", Off);
		L.RegFunction("OffAll", OffAll);
		L.RegFunction("Emit", Emit);
		L.RegFunction("New", _CreateDpoch_SocketIO_SocketIO);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("IsAlive", get_IsAlive, null);
		// Each event is registered with both a getter and a setter, because a Lua += or -= on the
		// field reads through the getter and writes back through the setter.
		L.RegVar("OnOpen", get_OnOpen, set_OnOpen);
		L.RegVar("OnConnectFailed", get_OnConnectFailed, set_OnConnectFailed);
		L.RegVar("OnClose", get_OnClose, set_OnClose);
		L.RegVar("OnError", get_OnError, set_OnError);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateDpoch_SocketIO_SocketIO(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The constructor overload is chosen purely by argument count: the URL alone, the URL
			// plus one number, or the URL plus two numbers.
			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				Dpoch.SocketIO.SocketIO obj = new Dpoch.SocketIO.SocketIO(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// The (int) cast drops any fraction, so 2.9 passed from Lua becomes 2.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Dpoch.SocketIO.SocketIO obj = new Dpoch.SocketIO.SocketIO(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				Dpoch.SocketIO.SocketIO obj = new Dpoch.SocketIO.SocketIO(arg0, arg1, arg2);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Dpoch.SocketIO.SocketIO.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Connect(IntPtr L)
	{
		try
		{
			// Exactly self plus a string is required; a missing or extra argument raises a Lua
			// error before Connect runs.
			ToLua.CheckArgsCount(L, 2);
			Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.CheckObject<Dpoch.SocketIO.SocketIO>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.Connect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Close(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.CheckObject<Dpoch.SocketIO.SocketIO>(L, 1);
			obj.Close();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int On(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.CheckObject<Dpoch.SocketIO.SocketIO>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// Slot 3 must convert to an Action taking a SocketIOEvent, which is the type the Lua
			// handler is called with.
			System.Action<Dpoch.SocketIO.SocketIOEvent> arg1 = (System.Action<Dpoch.SocketIO.SocketIOEvent>)ToLua.CheckDelegate<System.Action<Dpoch.SocketIO.SocketIOEvent>>(L, 3);
			obj.On(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Off(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.CheckObject<Dpoch.SocketIO.SocketIO>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Action<Dpoch.SocketIO.SocketIOEvent> arg1 = (System.Action<Dpoch.SocketIO.SocketIOEvent>)ToLua.CheckDelegate<System.Action<Dpoch.SocketIO.SocketIOEvent>>(L, 3);
			obj.Off(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OffAll(IntPtr L)
	{
		try
		{
			// Only self is allowed.
			ToLua.CheckArgsCount(L, 1);
			Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.CheckObject<Dpoch.SocketIO.SocketIO>(L, 1);
			obj.OffAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Emit(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The callback overload is tested first, so a function in slot 3 is taken as the
			// callback rather than sent as data. For sock:Emit("msg", cb, 1, 2), count is 5 and
			// objs2 gets 2 items. For sock:Emit("msg", 1, 2), slot 3 is not a delegate, so the
			// second branch runs and objs1 gets count - 2 = 2 items.
			if (TypeChecker.CheckTypes<Dpoch.SocketIO.SocketIO, string, System.Action<JArray>>(L, 1) && TypeChecker.CheckParamsType<object>(L, 4, count - 3))
			{
				// The types were already confirmed by TypeChecker, so the unchecked To* reads are
				// used here.
				Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.ToObject(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				System.Action<JArray> arg1 = (System.Action<JArray>)ToLua.ToObject(L, 3);
				object[] objs2 = ToLua.ToParamsObject(L, 4, count - 3);
				obj.Emit(arg0, arg1, objs2);
				return 0;
			}
			else if (TypeChecker.CheckTypes<Dpoch.SocketIO.SocketIO, string>(L, 1) && TypeChecker.CheckParamsType<object>(L, 3, count - 2))
			{
				Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.ToObject(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				object[] objs1 = ToLua.ToParamsObject(L, 3, count - 2);
				obj.Emit(arg0, objs1);
				return 0;
			}
			else
			{
				// This is reached when neither pattern matches, for example when slot 2 is not a
				// string.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Dpoch.SocketIO.SocketIO.Emit");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IsAlive(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Dpoch.SocketIO.SocketIO arg0 = (Dpoch.SocketIO.SocketIO)obj;
			bool o = arg0.IsAlive;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsAlive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnOpen(IntPtr L)
	{
		// A new marker holding only the delegate type is returned. The instance and its current
		// handlers are never read, so Lua cannot list or invoke subscribed handlers through this
		// field.
		ToLua.Push(L, new EventObject(typeof(System.Action)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnConnectFailed(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(System.Action)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnClose(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(System.Action)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnError(IntPtr L)
	{
		// OnError handlers take the SocketIOException as their single argument, unlike the
		// parameterless Action used by the other three events.
		ToLua.Push(L, new EventObject(typeof(System.Action<Dpoch.SocketIO.SocketIOException>)));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_OnOpen(IntPtr L)
	{
		try
		{
			Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.CheckObject(L, 1, typeof(Dpoch.SocketIO.SocketIO));
			EventObject op = null;

			// Slot 2 must be userdata holding an EventObject. Assigning a plain function directly
			// reaches the else branch and raises an error, so subscription only works through +=
			// or -=.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Dpoch.SocketIO.SocketIO.OnOpen' can only appear on the left hand side of += or -= when used outside of the type 'Dpoch.SocketIO.SocketIO'");
			}

			// Add subscribes and Sub unsubscribes. An EventObject with any other op changes
			// nothing and still returns 0.
			if (op.op == EventOp.Add)
			{
				// If op.func is not a System.Action, this cast throws, and the catch below turns
				// it into a Lua error without touching the event.
				System.Action ev = (System.Action)op.func;
				obj.OnOpen += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action ev = (System.Action)op.func;
				obj.OnOpen -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_OnConnectFailed(IntPtr L)
	{
		try
		{
			Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.CheckObject(L, 1, typeof(Dpoch.SocketIO.SocketIO));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Dpoch.SocketIO.SocketIO.OnConnectFailed' can only appear on the left hand side of += or -= when used outside of the type 'Dpoch.SocketIO.SocketIO'");
			}

			if (op.op == EventOp.Add)
			{
				System.Action ev = (System.Action)op.func;
				obj.OnConnectFailed += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action ev = (System.Action)op.func;
				obj.OnConnectFailed -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_OnClose(IntPtr L)
	{
		try
		{
			Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.CheckObject(L, 1, typeof(Dpoch.SocketIO.SocketIO));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Dpoch.SocketIO.SocketIO.OnClose' can only appear on the left hand side of += or -= when used outside of the type 'Dpoch.SocketIO.SocketIO'");
			}

			if (op.op == EventOp.Add)
			{
				System.Action ev = (System.Action)op.func;
				obj.OnClose += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action ev = (System.Action)op.func;
				obj.OnClose -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_OnError(IntPtr L)
	{
		try
		{
			Dpoch.SocketIO.SocketIO obj = (Dpoch.SocketIO.SocketIO)ToLua.CheckObject(L, 1, typeof(Dpoch.SocketIO.SocketIO));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Dpoch.SocketIO.SocketIO.OnError' can only appear on the left hand side of += or -= when used outside of the type 'Dpoch.SocketIO.SocketIO'");
			}

			if (op.op == EventOp.Add)
			{
				// The delegate must be an Action of SocketIOException to match OnError; a
				// parameterless Action fails this cast and is reported through the catch.
				System.Action<Dpoch.SocketIO.SocketIOException> ev = (System.Action<Dpoch.SocketIO.SocketIOException>)op.func;
				obj.OnError += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action<Dpoch.SocketIO.SocketIOException> ev = (System.Action<Dpoch.SocketIO.SocketIOException>)op.func;
				obj.OnError -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
