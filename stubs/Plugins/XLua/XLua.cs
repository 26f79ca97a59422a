// Stand-in for xLua (XLua): the game ships no Lua scripts here, so the Lua environment runs nothing and hotfix bridges stay null.
using System;

namespace XLua
{
    /// <summary>A Lua environment with no interpreter behind it: loaders are kept, chunks run nothing.</summary>
    public class LuaEnv
    {
        public delegate byte[] CustomLoader(ref string filepath);

        private readonly System.Collections.Generic.List<CustomLoader> loaders = new System.Collections.Generic.List<CustomLoader>();

        public void AddLoader(CustomLoader loader)
        {
            loaders.Add(loader);
        }

        /// <summary>Runs nothing and returns no results.</summary>
        public object[] DoString(string chunk, string chunkName = "chunk")
        {
            return null;
        }

        public void Tick()
        {
        }
    }

    /// <summary>
    /// The bridge xLua injects into [Hotfix] classes. The game's bridge fields are only set by Lua
    /// hotfix scripts, so they stay null and these invokers are never reached.
    /// </summary>
    public class DelegateBridge
    {
        private static Exception NoLua()
        {
            return new InvalidOperationException("xLua hotfix bridges are not available");
        }

        public void __Gen_Delegate_Imp7(object p0) { throw NoLua(); }
        public void __Gen_Delegate_Imp26(object p0, object p1, object p2) { throw NoLua(); }
        public void __Gen_Delegate_Imp44(object p0, object p1, object p2, object p3) { throw NoLua(); }
        public dynamic __Gen_Delegate_Imp238(object p0) { throw NoLua(); }
        public void __Gen_Delegate_Imp239(object p0, object p1, object p2, object p3, object p4, object p5) { throw NoLua(); }
        public void __Gen_Delegate_Imp240(object p0, object p1, object p2) { throw NoLua(); }
    }

    /// <summary>Marks a class whose methods Lua may replace.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class HotfixAttribute : Attribute
    {
    }

    /// <summary>Keeps a member out of the generated Lua bindings.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Property)]
    public class DoNotGenAttribute : Attribute
    {
    }
}
