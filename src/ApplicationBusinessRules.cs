using System;
using Il2CppInterop.Runtime.InteropTypes;
using MELRERO.Animations.FrameworksAndDrivers.ArborExtension;
using UnityEngine;

namespace MELRERO.Animations.ApplicationBusinessRules
{
    /// <summary>
    /// Plays an animation. A class rather than an interface, since the proxies wrap native objects
    /// of it.
    /// </summary>
    public class IAnimationUseCase : Il2CppObjectBase
    {
        public IAnimationUseCase()
        {
        }

        public IAnimationUseCase(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Plays the state of <paramref name="information"/> on its Animator at speed
        /// <paramref name="overDrive"/>.
        /// </summary>
        public void execution(FlexibleAnimateInformation information, float overDrive)
        {
            Animator animator = information.StateMachine.behaviour.gameObject.GetComponent<Animator>();
            animator.speed = overDrive;
            animator.Play(information.stateName);
        }
    }

    public class AnimationData
    {
    }
}

namespace MELRERO.Characters.ApplicationBusinessRules
{
    public interface ISubImageSwitch
    {
    }
}

namespace MELRERO.Cameras.Domain
{
    public interface ICameraRotation
    {
    }
}
