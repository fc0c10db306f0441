/*
 * Tests PlayAnimation against native objects: its object-typed fields must read back the pointers
 * written, its lifecycle calls must run the matching native methods on its own pointer, a native
 * exception must come out as Il2CppException, and a wrapper over a zero pointer must throw.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using MELRERO.Animations.ApplicationBusinessRules;
using MELRERO.Animations.FrameworksAndDrivers.ArborExtension;
using Xunit;

namespace MELRERO.Animations.Main.Tests
{
    public class PlayAnimationTests
    {
        [Fact]
        public void FieldsLiveInTheNativeObjectAndLifecycleCallsRunItsNativeMethods()
        {
            PlayAnimation play = new PlayAnimation();
            FlexibleAnimateInformation information = new FlexibleAnimateInformation(IL2CPP.il2cpp_object_new(NativeMethods.Class("FlexibleAnimateInformation")));
            IAnimationUseCase useCase = new IAnimationUseCase(IL2CPP.il2cpp_object_new(NativeMethods.Class("IAnimationUseCase")));

            play._flexibleAnimateInformation = information;
            play._animationUseCase = useCase;

            Assert.Equal(information.Pointer, play._flexibleAnimateInformation.Pointer);
            Assert.Equal(useCase.Pointer, play._animationUseCase.Pointer);
            // A field that was never written must read as null, not as a wrapper.
            Assert.Null(play.endAnimationTransition);

            List<(string, IntPtr)> calls = new List<(string, IntPtr)>();
            // Bodies stay on these method records for the rest of the process, so each test sets
            // the ones it calls.
            IL2CPP.SetNativeMethodBody(NativeMethods.Method("PlayAnimation", 100663311), self => calls.Add(("awake", self)));
            IL2CPP.SetNativeMethodBody(NativeMethods.Method("PlayAnimation", 100663312), self => calls.Add(("begin", self)));
            IL2CPP.SetNativeMethodBody(NativeMethods.Method("PlayAnimation", 100663313), self => calls.Add(("update", self)));
            play.OnStateAwake();
            play.OnStateBegin();
            play.OnStateUpdate();

            Assert.Equal(new[] { ("awake", play.Pointer), ("begin", play.Pointer), ("update", play.Pointer) }, calls);
        }

        [Fact]
        public void NativeExceptionsAreRaisedAndAWrapperWithoutANativeObjectThrows()
        {
            PlayAnimation play = new PlayAnimation();
            IL2CPP.SetNativeMethodBody(NativeMethods.Method("PlayAnimation", 100663313), self => throw new InvalidOperationException("native failure"));
            // The message of the thrown body's exception must survive the trip through the native
            // call.
            Assert.Equal("native failure", Assert.Throws<Il2CppException>(play.OnStateUpdate).Message);

            // With no native object, both a lifecycle call and a field read must throw
            // InvalidOperationException.
            PlayAnimation empty = new PlayAnimation(IntPtr.Zero);
            Assert.Throws<InvalidOperationException>(empty.OnStateBegin);
            Assert.Throws<InvalidOperationException>(() => empty._animationUseCase);
        }
    }
}
