/*
 * Checks that a PlayAnimationInBehaviourTree keeps the four values it is given, and that OnStart,
 * OnExecute and OnEnd each run, in that order, the native method set for them, passing the
 * object's own native pointer.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Xunit;

namespace MELRERO.Animations.Main.Tests
{
    public class PlayAnimationInBehaviourTreeTests
    {
        [Fact]
        public void FieldsKeepTheirOwnValuesAndLifecycleCallsRunTheirOwnNativeMethods()
        {
            PlayAnimationInBehaviourTree action = new PlayAnimationInBehaviourTree
            {
                RoopCount = 5,
                nowCount = 2,
                useInfiniteLoop = true,
                ResultWhenFinished = false,
            };

            Assert.Equal((5, 2, true, false), (action.RoopCount, action.nowCount, action.useInfiniteLoop, action.ResultWhenFinished));

            // Each body logs its name and the pointer it receives, so one list shows both the call
            // order and the target of each call.
            List<(string, IntPtr)> calls = new List<(string, IntPtr)>();
            IL2CPP.SetNativeMethodBody(NativeMethods.Method("PlayAnimationInBehaviourTree", 100663315), self => calls.Add(("start", self)));
            IL2CPP.SetNativeMethodBody(NativeMethods.Method("PlayAnimationInBehaviourTree", 100663316), self => calls.Add(("execute", self)));
            IL2CPP.SetNativeMethodBody(NativeMethods.Method("PlayAnimationInBehaviourTree", 100663317), self => calls.Add(("end", self)));
            action.OnStart();
            action.OnExecute();
            action.OnEnd();

            // A different pointer here would mean the call ran on some other native object.
            Assert.Equal(new[] { ("start", action.Pointer), ("execute", action.Pointer), ("end", action.Pointer) }, calls);
        }
    }
}
