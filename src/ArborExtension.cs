using System;
using Arbor;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace MELRERO.Animations.FrameworksAndDrivers.ArborExtension
{
    /// <summary>
    /// The animation that a state plays: an Animator state on the game object of a state machine.
    /// </summary>
    public class FlexibleAnimateInformation : Il2CppObjectBase
    {
        public ArborFSM StateMachine;

        /// <summary>
        /// Name of the Animator state.
        /// </summary>
        public string stateName;

        public FlexibleAnimateInformation()
        {
        }

        public FlexibleAnimateInformation(IntPtr pointer) : base(pointer)
        {
        }

        public bool IsPlaying()
        {
            return StateMachine.behaviour.gameObject.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName(stateName);
        }
    }

    public class OutputSlotObservable : Il2CppObjectBase
    {
        public OutputSlotObservable(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class InputSlotAnimateInformation
    {
    }
}
