/*
 * Idle shield state with no setup or teardown of its own.
 */
using UnityEngine;
using System.Collections;

namespace CreepyGirl.Shield.States
{
    public class ShieldUnused : ShieldStateBase
    {
        public override ShieldState GetStateName() { return ShieldState.Unused; }

        public ShieldUnused(ShieldStateManager context, ShieldConfigs configs) : base(context, configs) { }

        public override IEnumerator ExecBehaviour()
        {
            // Ends the coroutine at once, so this behaviour starts no transition.
            yield break;
        }
    }
}
