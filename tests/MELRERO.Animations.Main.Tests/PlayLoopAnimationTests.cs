/*
 * Tests PlayLoopAnimation.OnStateBegin with real components on a game object: Loop builds a
 * behaviour for state Walk with roopTimes 3, overDrive 2 and the given use cases, and each case
 * then checks the Animator's state and speed and the observer's loop cap.
 */
using Arbor;
using MELRERO.Animations.ApplicationBusinessRules;
using MELRERO.Animations.FrameworksAndDrivers.ArborExtension;
using UnityEngine;
using Xunit;

namespace MELRERO.Animations.Main.Tests
{
    public class PlayLoopAnimationTests
    {
        /// <summary>
        /// Each call adds a fresh MonoBehaviour to character as the state machine's behaviour, so
        /// the use cases find that object's Animator.
        /// </summary>
        private static PlayLoopAnimation Loop(GameObject character, IAnimationUseCase animationUseCase, IAnimationUseCase roopAnimationUseCase)
        {
            return new PlayLoopAnimation
            {
                _flexibleAnimateInformation = new FlexibleAnimateInformation
                {
                    StateMachine = new ArborFSM { behaviour = character.AddComponent<MonoBehaviour>() },
                    stateName = "Walk",
                },
                roopTimes = 3,
                overDrive = 2,
                _animationUseCase = animationUseCase,
                _roopAnimationUseCase = roopAnimationUseCase,
            };
        }

        [Fact]
        public void FiniteLoopsOnAnAnimationNotPlayingPlayItAtOverDriveAndCapTheLoops()
        {
            GameObject character = new GameObject();
            Animator animator = character.AddComponent<Animator>();
            ObserveAnimationInLoop observer = character.AddComponent<ObserveAnimationInLoop>();

            // Walk is not playing and loops are finite, so Walk must play at speed 2 and the
            // observer's cap must become roopTimes, 3.
            Loop(character, new IAnimationUseCase(), null).OnStateBegin();

            Assert.True(animator.GetCurrentAnimatorStateInfo(0).IsName("Walk"));
            Assert.Equal(2, animator.speed);
            Assert.Equal(3, observer.limitedRoopTimes);
        }

        [Fact]
        public void PlayingAnimationGoesToTheRoopUseCaseAndInfiniteLoopsOrMissingPartsChangeNothing()
        {
            GameObject playing = new GameObject();
            Animator playingAnimator = playing.AddComponent<Animator>();
            // Walk already plays, so only the roop use case may act: with it, speed becomes 2;
            // with only the other use case, speed stays at the reset value 1.
            playingAnimator.Play("Walk");
            Loop(playing, null, new IAnimationUseCase()).OnStateBegin();
            Assert.Equal(2, playingAnimator.speed);
            playingAnimator.speed = 1;
            Loop(playing, new IAnimationUseCase(), null).OnStateBegin();
            Assert.Equal(1, playingAnimator.speed);

            GameObject infinite = new GameObject();
            infinite.AddComponent<Animator>();
            ObserveAnimationInLoop observer = infinite.AddComponent<ObserveAnimationInLoop>();
            PlayLoopAnimation infiniteLoop = Loop(infinite, new IAnimationUseCase(), null);
            // An infinite loop must leave the cap at its default 0.
            infiniteLoop.UseInfiniteRoop = true;
            infiniteLoop.OnStateBegin();
            Assert.Equal(0, observer.limitedRoopTimes);

            GameObject bare = new GameObject();
            Animator bareAnimator = bare.AddComponent<Animator>();
            // With neither use case, nothing plays; the state name stays unset, so IsName returns
            // false.
            Loop(bare, null, null).OnStateBegin();
            Assert.False(bareAnimator.GetCurrentAnimatorStateInfo(0).IsName("Walk"));
        }
    }
}
