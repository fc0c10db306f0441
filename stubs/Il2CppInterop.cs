// Stand-in for Il2CppInterop and the game's native IL2CPP runtime, which are not available here.
// Native objects are real blocks of unmanaged memory; classes, fields and methods are records
// reached through GC handles. The game's compiled code is absent, so a native method does nothing
// unless the host gives it a body with IL2CPP.SetNativeMethodBody.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart;
        public int RefRangeEnd;
        public int XrefRangeStart;
        public int XrefRangeEnd;
        public long MetadataInitTokenRva;
        public long MetadataInitFlagRva;
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        /// <summary>
        /// For managed-only objects, which have no native object behind them.
        /// </summary>
        protected Il2CppObjectBase()
        {
        }

        public Il2CppObjectBase(IntPtr pointer)
        {
            Pointer = pointer;
        }

        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime
{
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;
    }

    public class Il2CppException : Exception
    {
        public Il2CppException(Exception nativeException)
            : base(nativeException.Message, nativeException)
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr exception)
        {
            if (exception == IntPtr.Zero)
            {
                return;
            }
            GCHandle handle = GCHandle.FromIntPtr(exception);
            Exception nativeException = (Exception)handle.Target;
            handle.Free();
            throw new Il2CppException(nativeException);
        }
    }

    public static class IL2CPP
    {
        private static readonly int HeaderSize = 2 * IntPtr.Size;

        private static readonly object Lock = new object();

        private static readonly Dictionary<(string, string, string), IntPtr> Classes = new Dictionary<(string, string, string), IntPtr>();

        private sealed class ClassRecord
        {
            public readonly Dictionary<string, IntPtr> Fields = new Dictionary<string, IntPtr>();
            public readonly Dictionary<int, IntPtr> Methods = new Dictionary<int, IntPtr>();
        }

        private sealed class MethodRecord
        {
            public Action<IntPtr> Body;
        }

        private static T Record<T>(IntPtr pointer) => (T)GCHandle.FromIntPtr(pointer).Target;

        private static IntPtr NewRecord(object record) => GCHandle.ToIntPtr(GCHandle.Alloc(record));

        /// <summary>
        /// An object's size, which is also the offset that the class's next new field gets.
        /// </summary>
        private static int SizeOf(ClassRecord record) => HeaderSize + record.Fields.Count * IntPtr.Size;

        public static IntPtr GetIl2CppClass(string assemblyName, string namespaceName, string className)
        {
            lock (Lock)
            {
                if (!Classes.TryGetValue((assemblyName, namespaceName, className), out IntPtr klass))
                {
                    klass = NewRecord(new ClassRecord());
                    Classes.Add((assemblyName, namespaceName, className), klass);
                }
                return klass;
            }
        }

        public static IntPtr GetIl2CppField(IntPtr klass, string fieldName)
        {
            ClassRecord record = Record<ClassRecord>(klass);
            lock (Lock)
            {
                if (!record.Fields.TryGetValue(fieldName, out IntPtr field))
                {
                    field = NewRecord((uint)SizeOf(record));
                    record.Fields.Add(fieldName, field);
                }
                return field;
            }
        }

        public static uint il2cpp_field_get_offset(IntPtr field) => Record<uint>(field);

        public static IntPtr GetIl2CppMethodByToken(IntPtr klass, int token)
        {
            ClassRecord record = Record<ClassRecord>(klass);
            lock (Lock)
            {
                if (!record.Methods.TryGetValue(token, out IntPtr method))
                {
                    method = NewRecord(new MethodRecord());
                    record.Methods.Add(token, method);
                }
                return method;
            }
        }

        /// <summary>
        /// Gives a native method the body that the game's compiled code would have; it receives the
        /// native object's pointer.
        /// </summary>
        public static void SetNativeMethodBody(IntPtr method, Action<IntPtr> body)
        {
            Record<MethodRecord>(method).Body = body;
        }

        /// <summary>
        /// The game's static constructors are not here, so there is nothing to run.
        /// </summary>
        public static void il2cpp_runtime_class_init(IntPtr klass)
        {
        }

        public static unsafe IntPtr il2cpp_object_new(IntPtr klass)
        {
            ClassRecord record = Record<ClassRecord>(klass);
            int size;
            lock (Lock)
            {
                size = SizeOf(record);
            }
            return (IntPtr)NativeMemory.AllocZeroed((nuint)size);
        }

        /// <summary>
        /// No native subclass overrides a method here, so the method given is the one that runs.
        /// </summary>
        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => method;

        public static unsafe IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
        {
            try
            {
                Record<MethodRecord>(method).Body?.Invoke(obj);
            }
            catch (Exception e)
            {
                exc = NewRecord(e);
            }
            return IntPtr.Zero;
        }

        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value)
        {
            Marshal.WriteIntPtr(targetAddress, value);
        }

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
        {
            if (obj == null)
            {
                throw new NullReferenceException("The object is null.");
            }
            if (obj.Pointer == IntPtr.Zero)
            {
                throw new InvalidOperationException(obj.GetType().Name + " has no native object.");
            }
            return obj.Pointer;
        }
    }
}
