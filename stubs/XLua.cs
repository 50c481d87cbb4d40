// Stand-in for xLua: only the members the wrap calls, handing the Lua work to KeraLua.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using KeraLua;
using static KeraLua.Lua;

namespace XLua
{
	public enum LuaTypes
	{
		LUA_TNUMBER = 3
	}

	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type)
		{
		}
	}

	public class ObjectTranslator
	{
		public void Push(IntPtr L, object o)
		{
			// Pushes a light userdata holding a GCHandle, unlike xLua, which pushes a full
			// userdata indexed in its object pool.
			FromIntPtr(L).PushLightUserData(GCHandle.ToIntPtr(GCHandle.Alloc(o)));
		}
	}

	public class ObjectTranslatorPool
	{
		public static ObjectTranslatorPool Instance = new();
		ObjectTranslator translator = new();

		public ObjectTranslator Find(IntPtr L)
		{
			// Returns one shared translator whatever the state, unlike xLua, which looks it up by
			// state.
			return translator;
		}
	}

	public static class Utils
	{
		static List<LuaFunction> creators = new();
		static int top;

		public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, params int[] counts)
		{
		}

		public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, params object[] members)
		{
		}

		public static void BeginClassRegister(Type type, IntPtr L, LuaDLL.lua_CSFunction creator, params int[] counts)
		{
			var lua = FromIntPtr(L);
			LuaFunction call = new LuaFunction(creator);
			creators.Add(call);
			top = lua.GetTop();
			lua.PushGlobalTable();
			foreach (string name in ("CS." + type.FullName).Split('.'))
				lua.GetSubTable(-1, name);
			lua.NewTable();
			lua.PushCFunction(call);
			lua.SetField(-2, "__call");
			lua.SetMetaTable(-2);
		}

		public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
		{
			FromIntPtr(L).SetTop(top);
		}
	}
}

namespace XLua.LuaDLL
{
	public delegate int lua_CSFunction(IntPtr L);

	public static class Lua
	{
		public static int lua_gettop(IntPtr L)
		{
			return FromIntPtr(L).GetTop();
		}

		public static LuaTypes lua_type(IntPtr L, int index)
		{
			return (LuaTypes)FromIntPtr(L).Type(index);
		}

		public static double lua_tonumber(IntPtr L, int index)
		{
			return FromIntPtr(L).ToNumber(index);
		}

		public static int luaL_error(IntPtr L, string message)
		{
			var lua = FromIntPtr(L);
			lua.PushString(message);
			return lua.Error();
		}
	}
}
