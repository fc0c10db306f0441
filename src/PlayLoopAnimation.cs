/*
 * An Arbor state behaviour that acts only on entering its state. When looping is finite, it first
 * caps the loop count on the ObserveAnimationInLoop component of the state machine's GameObject.
 * It then runs one use case with the shared animation information and speed value: the loop use
 * case if an animation is already playing, otherwise the start use case.
 */
using Arbor;
using MELRERO.Animations.ApplicationBusinessRules;
using MELRERO.Animations.FrameworksAndDrivers.ArborExtension;

namespace MELRERO.Animations.Main
{
    public class PlayLoopAnimation : StateBehaviour
    {
        // メンバ変数
        public FlexibleAnimateInformation _flexibleAnimateInformation;

        // アニメーションのループを設定するか
        public bool UseInfiniteRoop;

        // ループ回数
        public int roopTimes;

        // アニメーションを再生するためのユースケース
        public IAnimationUseCase _animationUseCase = null;

        // ループ中に再生するアニメーションのためのユースケース 
        public IAnimationUseCase _roopAnimationUseCase = null;

        public StateLink endAnimationTransition = null;

        /// <summary>
        /// Passed unchanged as the second argument to whichever use case runs.
        /// </summary>
        public float overDrive = 1;

        public override void OnStateAwake()
        {
        }

        public override void OnStateBegin()
        {
            // UseInfiniteRoopがfalseならループ回数を有限にする
            if (!UseInfiniteRoop)
            {
                // The ?. skips the cap when that component is absent, and roopTimes is ignored
                // when UseInfiniteRoop is true.
                _flexibleAnimateInformation.StateMachine.behaviour.gameObject.GetComponent<ObserveAnimationInLoop>()?.SetLimitedRoopTimes(roopTimes);
            }

            // アニメーションが再生中であるか判定
            if (_flexibleAnimateInformation.IsPlaying())
            {
                // A null use case makes this branch do nothing.
                if (_roopAnimationUseCase != null)
                {
                    _roopAnimationUseCase.execution(_flexibleAnimateInformation, overDrive);
                }
            }
            else
            {
                if (_animationUseCase != null)
                {
                    _animationUseCase.execution(_flexibleAnimateInformation, overDrive);
                }
            }          
        }

        public override void OnStateEnd()
        {
        }

        public override void OnStateUpdate()
        {
        }
        public override void OnStateLateUpdate()
        {
        }
    }
}
