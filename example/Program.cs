// Does the hosts' part, as Unity, Arbor and the game would: builds a game object and drives the
// animation module's behaviours, printing what each did.
using System;
using Arbor;
using Il2CppInterop.Runtime;
using MELRERO.Animations.ApplicationBusinessRules;
using MELRERO.Animations.FrameworksAndDrivers.ArborExtension;
using MELRERO.Animations.Main;
using UnityEngine;

// The Animator, the loop observer and the state machine's MonoBehaviour share one game object,
// since IAnimationUseCase.execution and FlexibleAnimateInformation.IsPlaying reach the Animator
// through StateMachine.behaviour.gameObject.
GameObject character = new GameObject();
Animator animator = character.AddComponent<Animator>();
ObserveAnimationInLoop observer = character.AddComponent<ObserveAnimationInLoop>();
FlexibleAnimateInformation walk = new FlexibleAnimateInformation
{
    StateMachine = new ArborFSM { behaviour = character.AddComponent<MonoBehaviour>() },
    stateName = "Walk",
};

Console.WriteLine("PlayLoopAnimation");
// Both use cases are managed-only objects, built with no native object behind them; execution sets
// the Animator's speed to overDrive and plays the state named in walk.
PlayLoopAnimation loop = new PlayLoopAnimation
{
    _flexibleAnimateInformation = walk,
    roopTimes = 3,
    overDrive = 1.5f,
    _animationUseCase = new IAnimationUseCase(),
    _roopAnimationUseCase = new IAnimationUseCase(),
};
// Walk is not playing yet, so, as PlayLoopAnimationTests expects, this should print Walk playing
// True, speed 1.5 and loop cap 3 from roopTimes.
loop.OnStateBegin();
Console.WriteLine($"  begin: Walk playing {animator.GetCurrentAnimatorStateInfo(0).IsName("Walk")}, speed {animator.speed}, loop cap {observer.limitedRoopTimes}");
// Walk now plays, a case the tests send to the roop use case; with the other use case nulled, a
// printed speed of 2 comes from _roopAnimationUseCase.
loop._animationUseCase = null;
loop.overDrive = 2;
loop.OnStateBegin();
Console.WriteLine($"  begin again while playing, by the roop use case alone: speed {animator.speed}");

Console.WriteLine("PlayAnimation");
// The class record is made on the first lookup and shared by every later lookup with the same
// three strings.
IntPtr Class(string name) => IL2CPP.GetIl2CppClass("ST.Animations.Main.dll", "ST.Animations.Main", name);
// A later call for the same class and token replaces the body, as the failing body below does.
void SetBody(string className, int token, Action<IntPtr> body) =>
    IL2CPP.SetNativeMethodBody(IL2CPP.GetIl2CppMethodByToken(Class(className), token), body);

PlayAnimation play = new PlayAnimation();
// Field values are separate native objects, so the pointers printed below can be matched against
// the ones set.
FlexibleAnimateInformation nativeInformation = new FlexibleAnimateInformation(IL2CPP.il2cpp_object_new(Class("FlexibleAnimateInformation")));
IAnimationUseCase nativeUseCase = new IAnimationUseCase(IL2CPP.il2cpp_object_new(Class("IAnimationUseCase")));
play._flexibleAnimateInformation = nativeInformation;
play._animationUseCase = nativeUseCase;
Console.WriteLine($"  native object 0x{play.Pointer:x}");
Console.WriteLine($"  _flexibleAnimateInformation 0x{play._flexibleAnimateInformation.Pointer:x} (set 0x{nativeInformation.Pointer:x})");
Console.WriteLine($"  _animationUseCase 0x{play._animationUseCase.Pointer:x} (set 0x{nativeUseCase.Pointer:x})");
Console.WriteLine($"  endAnimationTransition unset: {(play.endAnimationTransition == null ? "null" : "not null")}");
SetBody("PlayAnimation", 100663311, self => Console.WriteLine($"  native OnStateAwake on 0x{self:x}"));
SetBody("PlayAnimation", 100663312, self => Console.WriteLine($"  native OnStateBegin on 0x{self:x}"));
SetBody("PlayAnimation", 100663313, self => Console.WriteLine($"  native OnStateUpdate on 0x{self:x}"));
play.OnStateAwake();
play.OnStateBegin();
play.OnStateUpdate();
// The body now throws; the runtime hands the exception back and the call surfaces it as an
// Il2CppException with the same message.
SetBody("PlayAnimation", 100663313, self => throw new InvalidOperationException("native OnStateUpdate failed"));
try
{
    play.OnStateUpdate();
}
catch (Il2CppException e)
{
    Console.WriteLine($"  Il2CppException: {e.Message}");
}

Console.WriteLine("PlayAnimationInBehaviourTree");
PlayAnimationInBehaviourTree action = new PlayAnimationInBehaviourTree
{
    RoopCount = 3,
    useInfiniteLoop = false,
    nowCount = 1,
    ResultWhenFinished = true,
};
Console.WriteLine($"  RoopCount {action.RoopCount}, useInfiniteLoop {action.useInfiniteLoop}, nowCount {action.nowCount}, ResultWhenFinished {action.ResultWhenFinished}");
SetBody("PlayAnimationInBehaviourTree", 100663315, self => Console.WriteLine($"  native OnStart on 0x{self:x}"));
SetBody("PlayAnimationInBehaviourTree", 100663316, self => Console.WriteLine($"  native OnExecute on 0x{self:x}"));
SetBody("PlayAnimationInBehaviourTree", 100663317, self => Console.WriteLine($"  native OnEnd on 0x{self:x}"));
action.OnStart();
action.OnExecute();
action.OnEnd();
