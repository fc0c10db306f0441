using UnityEngine;

namespace MELRERO.Animations.Main
{
    /// <summary>
    /// Keeps how many times an animation may loop.
    /// </summary>
    public class ObserveAnimationInLoop : MonoBehaviour
    {
        public int limitedRoopTimes;

        public void SetLimitedRoopTimes(int roopTimes)
        {
            limitedRoopTimes = roopTimes;
        }
    }
}
