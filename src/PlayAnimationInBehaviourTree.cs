/*
 * Exposes a native IL2CPP object of the Arbor behaviour-tree action type to managed code through
 * Il2CppInterop. The static constructor resolves the native class once, along with its field
 * handles and method handles, and stores them in static readonly pointers that every instance
 * shares. Each property reads or writes its native field at the object's base address plus that
 * field's offset. OnStart, OnExecute and OnEnd forward to the native implementations and turn any
 * native exception into a managed one.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using MELRERO.Animations.ApplicationBusinessRules;
using MELRERO.Animations.FrameworksAndDrivers.ArborExtension;

namespace MELRERO.Animations.Main
{
    /// <summary>
    /// Managed proxy whose state lives entirely in the native object it points to, so every member
    /// reads or writes native memory and holds no managed copy.
    /// </summary>
    public class PlayAnimationInBehaviourTree : global::Arbor.BehaviourTree.ActionBehaviour
    {
        /// <summary>
        /// The getter returns null when the stored pointer is zero. Otherwise it builds a new
        /// wrapper on each call, so two reads of the same field give distinct managed objects and
        /// reference equality between them does not hold.
        /// </summary>
        public unsafe FlexibleAnimateInformation _flexibleAnimateInformation
        {
            get
            {
                // The field offset is fetched from the runtime on every access; only the field
                // handle is cached, in the static constructor.
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayAnimationInBehaviourTree.NativeFieldInfoPtr__flexibleAnimateInformation);
                IntPtr intPtr2 = *(IntPtr*)intPtr;
                FlexibleAnimateInformation result;
                if (intPtr2 == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new FlexibleAnimateInformation(intPtr2);
                }
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The write goes through the GC write barrier so the native collector learns of
                // the new reference, which a raw pointer store would skip.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(PlayAnimationInBehaviourTree.NativeFieldInfoPtr__flexibleAnimateInformation), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Follows the same read and write pattern as _flexibleAnimateInformation, but the result
        /// is wrapped as the IAnimationUseCase proxy type, whatever concrete native type the
        /// pointer refers to.
        /// </summary>
        public unsafe IAnimationUseCase _animationUseCase
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayAnimationInBehaviourTree.NativeFieldInfoPtr__animationUseCase);
                IntPtr intPtr2 = *(IntPtr*)intPtr;
                IAnimationUseCase result;
                if (intPtr2 == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new IAnimationUseCase(intPtr2);
                }
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(PlayAnimationInBehaviourTree.NativeFieldInfoPtr__animationUseCase), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe bool ResultWhenFinished
        {
            get
            {
                // The bool is read as one signed byte, so any nonzero byte counts as true; for
                // example, a stored 2 reads back as true.
                return *(sbyte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayAnimationInBehaviourTree.NativeFieldInfoPtr_ResultWhenFinished)) != 0;
            }
            set
            {
                *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayAnimationInBehaviourTree.NativeFieldInfoPtr_ResultWhenFinished)) = value;
            }
        }

        /// <summary>
        /// A plain int is read and written directly at its offset; value fields need no write
        /// barrier.
        /// </summary>
        public unsafe int RoopCount
        {
            get
            {
                return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayAnimationInBehaviourTree.NativeFieldInfoPtr_RoopCount));
            }
            set
            {
                *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayAnimationInBehaviourTree.NativeFieldInfoPtr_RoopCount)) = value;
            }
        }

        public unsafe bool useInfiniteLoop
        {
            get
            {
                // Read the same way as ResultWhenFinished, one byte where nonzero means true.
                return *(sbyte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayAnimationInBehaviourTree.NativeFieldInfoPtr_useInfiniteLoop)) != 0;
            }
            set
            {
                *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayAnimationInBehaviourTree.NativeFieldInfoPtr_useInfiniteLoop)) = value;
            }
        }

        public unsafe int nowCount
        {
            get
            {
                // A raw int, read and written with no range checks, so negative values pass
                // through unchanged.
                return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayAnimationInBehaviourTree.NativeFieldInfoPtr_nowCount));
            }
            set
            {
                *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayAnimationInBehaviourTree.NativeFieldInfoPtr_nowCount)) = value;
            }
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902375, XrefRangeEnd = 902381, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void OnStart()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            // The virtual method is resolved against the object's actual native class on every
            // call, so a native override in a subclass is the one that runs. No arguments are
            // passed, and the runtime fills exception if the native code throws.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), PlayAnimationInBehaviourTree.NativeMethodInfoPtr_OnStart_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            // Raises a managed exception when the native call reported one; if exception is still
            // zero, the method returns normally.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902381, XrefRangeEnd = 902394, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void OnExecute()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            // Dispatches the same way as OnStart, using the OnExecute method handle.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), PlayAnimationInBehaviourTree.NativeMethodInfoPtr_OnExecute_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(11418)]
        [CachedScanResults(RefRangeStart = 5179, RefRangeEnd = 16597, XrefRangeStart = 5179, XrefRangeEnd = 16597, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void OnEnd()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            // Dispatches the same way as OnStart, using the OnEnd method handle.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), PlayAnimationInBehaviourTree.NativeMethodInfoPtr_OnEnd_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// The chained pointer constructor first allocates a fresh native object of this class,
        /// then the body runs the native parameterless constructor on it. Allocation must come
        /// first because the invoke needs this wrapper's pointer.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902394, XrefRangeEnd = 902395, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe PlayAnimationInBehaviourTree() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlayAnimationInBehaviourTree>.NativeClassPtr))
        {
            IntPtr exception = default(IntPtr);
            // The constructor handle is invoked directly rather than through a virtual lookup,
            // because constructors are not virtual.
            IL2CPP.il2cpp_runtime_invoke(PlayAnimationInBehaviourTree.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Runs once before any member is used, so every static handle below is set before a
        /// property or method reads it.
        /// </summary>
        static PlayAnimationInBehaviourTree()
        {
            // The native lookup uses these assembly and namespace strings, which differ from this
            // wrapper's C# namespace, so renaming the C# namespace does not affect it.
            Il2CppClassPointerStore<PlayAnimationInBehaviourTree>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.Main.dll", "ST.Animations.Main", "PlayAnimationInBehaviourTree");
            // Initializes the native class before its members are resolved and before any instance
            // is created.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlayAnimationInBehaviourTree>.NativeClassPtr);
            // Fields are found by their native names, so a name mismatch here breaks only the
            // property that uses that handle.
            PlayAnimationInBehaviourTree.NativeFieldInfoPtr__flexibleAnimateInformation = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayAnimationInBehaviourTree>.NativeClassPtr, "_flexibleAnimateInformation");
            PlayAnimationInBehaviourTree.NativeFieldInfoPtr__animationUseCase = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayAnimationInBehaviourTree>.NativeClassPtr, "_animationUseCase");
            PlayAnimationInBehaviourTree.NativeFieldInfoPtr_ResultWhenFinished = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayAnimationInBehaviourTree>.NativeClassPtr, "ResultWhenFinished");
            PlayAnimationInBehaviourTree.NativeFieldInfoPtr_RoopCount = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayAnimationInBehaviourTree>.NativeClassPtr, "RoopCount");
            PlayAnimationInBehaviourTree.NativeFieldInfoPtr_useInfiniteLoop = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayAnimationInBehaviourTree>.NativeClassPtr, "useInfiniteLoop");
            PlayAnimationInBehaviourTree.NativeFieldInfoPtr_nowCount = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayAnimationInBehaviourTree>.NativeClassPtr, "nowCount");
            // Methods are found by metadata token, so these handles depend on the native assembly
            // keeping the same tokens.
            PlayAnimationInBehaviourTree.NativeMethodInfoPtr_OnStart_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayAnimationInBehaviourTree>.NativeClassPtr, 100663315);
            PlayAnimationInBehaviourTree.NativeMethodInfoPtr_OnExecute_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayAnimationInBehaviourTree>.NativeClassPtr, 100663316);
            PlayAnimationInBehaviourTree.NativeMethodInfoPtr_OnEnd_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayAnimationInBehaviourTree>.NativeClassPtr, 100663317);
            PlayAnimationInBehaviourTree.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayAnimationInBehaviourTree>.NativeClassPtr, 100663318);
        }

        /// <summary>
        /// Wraps an existing native object without running its constructor; the property getters
        /// use this to wrap the pointers they read.
        /// </summary>
        public PlayAnimationInBehaviourTree(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Field handle for _flexibleAnimateInformation, set once in the static constructor;
        /// offsets are derived from it on each access.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__flexibleAnimateInformation;

        private static readonly IntPtr NativeFieldInfoPtr__animationUseCase;

        private static readonly IntPtr NativeFieldInfoPtr_ResultWhenFinished;

        private static readonly IntPtr NativeFieldInfoPtr_RoopCount;

        private static readonly IntPtr NativeFieldInfoPtr_useInfiniteLoop;

        private static readonly IntPtr NativeFieldInfoPtr_nowCount;

        /// <summary>
        /// Handle used only as the key for virtual lookup, not called directly.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_OnStart_Protected_Virtual_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_OnExecute_Protected_Virtual_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_OnEnd_Protected_Virtual_Void_0;

        /// <summary>
        /// Handle for the native parameterless constructor, invoked directly by the public
        /// constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    }
}
