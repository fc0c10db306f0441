// Stand-in for UniRx as Il2CppInterop presents it, which is not available here: ISubject<T> is a
// proxy class over a native object.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace UniRx
{
    public class ISubject<T> : Il2CppObjectBase
    {
        public ISubject(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
