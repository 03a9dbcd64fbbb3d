/*
 * Lists the shield states and the base they share: each keeps the manager and configs, and the
 * manager calls InitExec on entry, runs ExecBehaviour as a coroutine and calls StopExec when
 * leaving.
 */
using System.Collections;

namespace CreepyGirl.Shield.States
{
    public enum ShieldState { Unused, OnGround, Protecting, Charging, Broken }

    public abstract class ShieldStateBase
    {
        protected ShieldStateManager _context;
        protected ShieldConfigs _configs;

        protected ShieldStateBase(ShieldStateManager context, ShieldConfigs configs)
        {
            _context = context;
            _configs = configs;
        }

        public abstract ShieldState GetStateName();

        public virtual void InitExec() { }

        public abstract IEnumerator ExecBehaviour();

        public virtual void StopExec() { }
    }
}
