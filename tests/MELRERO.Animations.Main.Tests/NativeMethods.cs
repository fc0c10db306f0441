using System;
using Il2CppInterop.Runtime;

namespace MELRERO.Animations.Main.Tests
{
    internal static class NativeMethods
    {
        /// <summary>
        /// A native class of the game's animation assembly, found as the proxies find theirs.
        /// </summary>
        public static IntPtr Class(string className) =>
            IL2CPP.GetIl2CppClass("ST.Animations.Main.dll", "ST.Animations.Main", className);

        public static IntPtr Method(string className, int token) => IL2CPP.GetIl2CppMethodByToken(Class(className), token);
    }
}
