/*
 * Keeps a dropped shield lying on the ground until it is picked up, then plays a sound and
 * switches to the protecting state, with the girl left vulnerable in the meantime.
 */
using UnityEngine;
using System.Collections;

namespace CreepyGirl.Shield.States
{
    public class ShieldOnGround : ShieldStateBase
    {
        public override ShieldState GetStateName() { return ShieldState.OnGround; }

        public ShieldOnGround(ShieldStateManager context, ShieldConfigs configs) : base(context, configs) { }

        public override void InitExec() 
        {
            // Freezing horizontal position and all rotation leaves only vertical movement, so the
            // shield can settle without sliding or tipping over.
            _configs.ShieldRigidbody.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;
            _context.SetGirlVulnerability(true);
        }

        public override IEnumerator ExecBehaviour()
        {
            while (true)
            {
                if (ShieldStateManager.HasBeenPickedUp) 
                {
                    // Clears the static flag before switching, so one pickup causes only one
                    // transition.
                    ShieldStateManager.HasBeenPickedUp = false;

                    _configs.SoundManager.PlaySound(_configs.SoundManager.soundsArray[1]);

                    _context.ChangeState(new ShieldProtecting(_context, _configs));
                }
                yield return null;
            }
        }

        public override void StopExec() 
        {
            // Removes every constraint, rotation included, so the next state starts with a free
            // rigidbody.
            _configs.ShieldRigidbody.constraints = RigidbodyConstraints.None;
        }
    }
}
