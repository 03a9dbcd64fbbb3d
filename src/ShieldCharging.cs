/*
 * Keeps the shield charging while mouse button 0 stays down, checking once a frame, then switches
 * the manager to protecting.
 */
using UnityEngine;
using System.Collections;

namespace CreepyGirl.Shield.States
{
    public class ShieldCharging : ShieldStateBase
    {
        public override ShieldState GetStateName() { return ShieldState.Charging; }

        public ShieldCharging(ShieldStateManager context, ShieldConfigs configs) : base(context, configs) { }

        public override IEnumerator ExecBehaviour()
        {
            while (Input.GetMouseButton(0))
            {
                yield return null;
            }
            // This is reached on the first step if the button is already up.
            _context.ChangeState(new ShieldProtecting(_context, _configs));
        }
    }
}
