// The host: opens Lua, registers the wrap, runs the chunk given.
using System;
using System.Runtime.InteropServices;

KeraLua.Lua state = new KeraLua.Lua();
XLua.CSObjectWrap.UnityEngineWaitForSecondsWrap.__Register(state.Handle);
if (state.DoString(args[0]))
	Console.WriteLine(state.ToString(-1));
else
	Console.WriteLine(((UnityEngine.WaitForSeconds)GCHandle.FromIntPtr(state.ToUserData(-1)).Target).Seconds);
