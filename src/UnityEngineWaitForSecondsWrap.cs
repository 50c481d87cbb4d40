/*
 * Exposes UnityEngine.WaitForSeconds to Lua through xLua, registering no instance members and only
 * a constructor callback. __Register must run against a Lua state before Lua code can construct
 * the type; __CreateInstance then reads the delay from the Lua stack and pushes the new object
 * back.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public class UnityEngineWaitForSecondsWrap 
    {
        public UnityEngineWaitForSecondsWrap()
        {
        }
		
		public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UnityEngine.WaitForSeconds);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
                // Exactly two stack values are accepted, the second a number; a call passing 0.5
                // yields WaitForSeconds(0.5).
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 2 && XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
				{
					// lua_tonumber returns a double, narrowed here to float.
					float _time = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 2);
					
					UnityEngine.WaitForSeconds gen_ret = new UnityEngine.WaitForSeconds(_time);
					translator.Push(L, gen_ret);
                    
                    // Tells Lua one value was returned.
                    return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// Converts any C# exception into a Lua error carrying the exception text.
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            
            // Reached when the argument count or type does not match.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.WaitForSeconds constructor!");
        }
		
	}
}
