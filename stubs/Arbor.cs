// Stand-in for the Arbor state machine and behaviour tree, which are not available here: the host
// calls the lifecycle methods that Arbor would call.
using System;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace Arbor
{
    public class StateBehaviour : MonoBehaviour
    {
        public StateBehaviour()
        {
        }

        public StateBehaviour(IntPtr pointer)
            : base(pointer)
        {
        }

        public virtual void OnStateAwake()
        {
        }

        public virtual void OnStateBegin()
        {
        }

        public virtual void OnStateEnd()
        {
        }

        public virtual void OnStateUpdate()
        {
        }

        public virtual void OnStateLateUpdate()
        {
        }
    }

    public class StateLink : Il2CppObjectBase
    {
        public StateLink(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class FlexibleFloat : Il2CppObjectBase
    {
        public FlexibleFloat(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    /// <summary>
    /// A state machine and the MonoBehaviour on whose game object it runs.
    /// </summary>
    public class ArborFSM
    {
        public MonoBehaviour behaviour;
    }
}

namespace Arbor.BehaviourTree
{
    public class ActionBehaviour : MonoBehaviour
    {
        public ActionBehaviour(IntPtr pointer)
            : base(pointer)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnExecute()
        {
        }

        public virtual void OnEnd()
        {
        }
    }

    public class Service : MonoBehaviour
    {
        protected virtual void OnAwake()
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnUpdate()
        {
        }

        protected virtual void OnEnd()
        {
        }
    }
}
