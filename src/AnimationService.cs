/*
 * Arbor behaviour-tree Service holding an animation slot input, animation data and an animation
 * use case; no member reads or writes these fields.
 */
namespace MELRERO.Animations.Main;

using Arbor;
using Arbor.BehaviourTree;
using MELRERO.Animations.ApplicationBusinessRules;
using MELRERO.Animations.FrameworksAndDrivers.ArborExtension;
using UniRx;
using UnityEngine;

public class AnimationService : Service
{
    public InputSlotAnimateInformation inputSlotAnimateInformation;

    private AnimationData _animationData;

    private IAnimationUseCase _animationUseCase;

    /// <summary>
    /// The awake, start, update and end overrides all have empty bodies, so the service changes no
    /// state when Arbor runs them.
    /// </summary>
    protected override void OnAwake()
    {
    }

    protected override void OnStart()
    {
    }

    protected override void OnUpdate()
    {
    }

    protected override void OnEnd()
    {
    }
}
