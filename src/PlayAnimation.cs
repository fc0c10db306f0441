/*
 * Wraps a native IL2CPP PlayAnimation state behaviour so managed code can run its lifecycle and
 * read or write its fields. The static constructor resolves the native class, six field handles
 * and four method handles once, and every member below relies on them. The three lifecycle
 * overrides and the parameterless constructor forward to the native code through
 * il2cpp_runtime_invoke and rethrow any native exception as a managed one. Each property reads or
 * writes a reference slot at its field's native offset, so values live in native memory rather
 * than in this wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Arbor;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using MELRERO.Animations.ApplicationBusinessRules;
using MELRERO.Animations.FrameworksAndDrivers;
using MELRERO.Animations.FrameworksAndDrivers.ArborExtension;
using UniRx;
using UnityEngine;

namespace MELRERO.Animations.Main;

/// <summary>
/// Field values are never cached here; each property access goes to native memory at the offset
/// reported for the matching handle, so changes made by native code are seen at once.
/// </summary>
public class PlayAnimation : StateBehaviour
{
    /// <summary>
    /// Native field handle, set in the static constructor; il2cpp_field_get_offset turns it into a
    /// byte offset inside the native object.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__flexibleAnimateInformation;

    private static readonly IntPtr NativeFieldInfoPtr__animationUseCase;

    private static readonly IntPtr NativeFieldInfoPtr_endAnimationTransition;

    private static readonly IntPtr NativeFieldInfoPtr_animationObservableOutput;

    private static readonly IntPtr NativeFieldInfoPtr_animationObservable;

    private static readonly IntPtr NativeFieldInfoPtr__overDrive;

    /// <summary>
    /// Method handles looked up by metadata token in the static constructor; the lifecycle
    /// overrides use them as the key for virtual lookup, and the constructor invokes its handle
    /// directly.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_OnStateAwake_Public_Virtual_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnStateBegin_Public_Virtual_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnStateUpdate_Public_Virtual_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902328, XrefRangeEnd = 902339, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override void OnStateAwake()
    {
        // The returned pointer is ignored; the call is kept only as the not-null check on the
        // wrapped object before anything is invoked.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // The native method takes no parameters, so no argument array is built.
        void** args = null;
        IntPtr exception = default(IntPtr);
        // The override is resolved on the actual native object, so a native subclass that
        // overrides this method runs its own version.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnStateAwake_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exception);
        // A native exception comes back through the out value instead of unwinding the stack; a
        // non-zero value here becomes a thrown managed exception.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902339, XrefRangeEnd = 902356, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override void OnStateBegin()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        void** args = null;
        IntPtr exception = default(IntPtr);
        // Same dispatch and exception handling as OnStateAwake, keyed by the OnStateBegin handle.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnStateBegin_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902356, XrefRangeEnd = 902368, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override void OnStateUpdate()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        void** args = null;
        IntPtr exception = default(IntPtr);
        // Same pattern again with the OnStateUpdate handle; the call is made per invocation with
        // no managed-side work around it.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnStateUpdate_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902368, XrefRangeEnd = 902375, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe PlayAnimation()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlayAnimation>.NativeClassPtr))
    {
        // By this point the chained this(...) call has allocated a fresh native object; the steps
        // below run the native constructor on it.
        void** args = null;
        IntPtr exception = default(IntPtr);
        // The constructor is not virtual, so its handle is invoked directly instead of being
        // looked up on the object.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    static PlayAnimation()
    {
        // Must come first: every field and method handle below is resolved against this class
        // pointer.
        Il2CppClassPointerStore<PlayAnimation>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.Main.dll", "ST.Animations.Main", "PlayAnimation");
        // Runs the native class's static initialisation before any field or method handle is used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlayAnimation>.NativeClassPtr);
        // Fields are found by their native names, which match the property names below one for
        // one.
        NativeFieldInfoPtr__flexibleAnimateInformation = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayAnimation>.NativeClassPtr, "_flexibleAnimateInformation");
        NativeFieldInfoPtr__animationUseCase = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayAnimation>.NativeClassPtr, "_animationUseCase");
        NativeFieldInfoPtr_endAnimationTransition = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayAnimation>.NativeClassPtr, "endAnimationTransition");
        NativeFieldInfoPtr_animationObservableOutput = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayAnimation>.NativeClassPtr, "animationObservableOutput");
        NativeFieldInfoPtr_animationObservable = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayAnimation>.NativeClassPtr, "animationObservable");
        NativeFieldInfoPtr__overDrive = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayAnimation>.NativeClassPtr, "_overDrive");
        // Methods are resolved by metadata token instead of by name, one token per wrapped method.
        NativeMethodInfoPtr_OnStateAwake_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayAnimation>.NativeClassPtr, 100663311);
        NativeMethodInfoPtr_OnStateBegin_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayAnimation>.NativeClassPtr, 100663312);
        NativeMethodInfoPtr_OnStateUpdate_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayAnimation>.NativeClassPtr, 100663313);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayAnimation>.NativeClassPtr, 100663314);
    }

    /// <summary>
    /// Wraps an already existing native object without allocating or constructing it; the
    /// parameterless constructor chains here after allocation.
    /// </summary>
    public PlayAnimation(IntPtr pointer)
        : base(pointer)
    {
    }

    public unsafe FlexibleAnimateInformation _flexibleAnimateInformation
    {
        get
        {
            // Base address of the native object plus the field's byte offset gives the slot; the
            // next line reads the pointer stored there.
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__flexibleAnimateInformation);
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            FlexibleAnimateInformation result;
            // A zero slot means the native field is null, and the getter returns null instead of a
            // wrapper around a zero pointer.
            if (intPtr2 != default(IntPtr))
            {
                // Every read builds a new wrapper, so two reads return distinct managed objects
                // over the same native object.
                result = new FlexibleAnimateInformation(intPtr2);
            }
            else
            {
                result = null;
            }
            return result;
        }
        [param: In]
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stored through the GC write barrier rather than a raw pointer write, so the native
            // garbage collector records the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__flexibleAnimateInformation), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe IAnimationUseCase _animationUseCase
    {
        get
        {
            // Same offset-and-read pattern as _flexibleAnimateInformation, for the
            // _animationUseCase slot.
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationUseCase);
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            IAnimationUseCase result;
            if (intPtr2 != default(IntPtr))
            {
                result = new IAnimationUseCase(intPtr2);
            }
            else
            {
                result = null;
            }
            return result;
        }
        [param: In]
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Write-barrier store as in the setter above; only the field handle differs.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationUseCase), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe StateLink endAnimationTransition
    {
        get
        {
            // Reads the endAnimationTransition slot; a null result means no StateLink object is
            // stored in the native field.
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_endAnimationTransition);
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            StateLink result;
            if (intPtr2 != default(IntPtr))
            {
                result = new StateLink(intPtr2);
            }
            else
            {
                result = null;
            }
            return result;
        }
        [param: In]
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Replaces the stored StateLink reference; the old object is not touched, only the
            // slot changes.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_endAnimationTransition), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe OutputSlotObservable animationObservableOutput
    {
        get
        {
            // Reads the animationObservableOutput slot with the same null handling as the other
            // getters.
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_animationObservableOutput);
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            OutputSlotObservable result;
            if (intPtr2 != default(IntPtr))
            {
                result = new OutputSlotObservable(intPtr2);
            }
            else
            {
                result = null;
            }
            return result;
        }
        [param: In]
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_animationObservableOutput), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe ISubject<float> animationObservable
    {
        get
        {
            // Reads the animationObservable slot and wraps its pointer as ISubject<float>; a zero
            // slot again yields null.
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_animationObservable);
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            ISubject<float> result;
            if (intPtr2 != default(IntPtr))
            {
                result = new ISubject<float>(intPtr2);
            }
            else
            {
                result = null;
            }
            return result;
        }
        [param: In]
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores the subject reference through the write barrier, like every other setter
            // here.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_animationObservable), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe FlexibleFloat _overDrive
    {
        get
        {
            // Reads the _overDrive slot; like every field here it holds a pointer-sized reference,
            // not an inline value.
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__overDrive);
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            FlexibleFloat result;
            if (intPtr2 != default(IntPtr))
            {
                result = new FlexibleFloat(intPtr2);
            }
            else
            {
                result = null;
            }
            return result;
        }
        [param: In]
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Last setter, with the same barrier-based store as the others.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__overDrive), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
