/*
 * Holds the shield in the girl's shield slot and polls every frame for a break or a left click,
 * moving to the broken or charging state.
 */
using UnityEngine;
using System.Collections;

namespace CreepyGirl.Shield.States
{
    /// <summary>
    /// Estado activo cuando el escudo está en brazos del GrowingGirl.
    /// El jugador puede ejecutar Charging presionando el click izquierdo del mouse.
    /// </summary>
    public class ShieldProtecting : ShieldStateBase
    {
        public override ShieldState GetStateName() { return ShieldState.Protecting; }

        public ShieldProtecting(ShieldStateManager context, ShieldConfigs configs) : base(context, configs) { }

        public override void InitExec()
        {
            // Parents the shield to the slot and copies the slot's world pose, so from here on the
            // shield follows the girl.
            _configs.ShieldTransform.SetParent(_configs.GirlShieldPositionTransform);
            _configs.ShieldTransform.position = _configs.GirlShieldPositionTransform.position;
            _configs.ShieldTransform.rotation = _configs.GirlShieldPositionTransform.rotation;
            // Kinematic keeps gravity and collisions from pulling the parented shield out of
            // place.
            _configs.ShieldRigidbody.isKinematic = true;

            _context.SetGirlVulnerability(false);
            _configs.HealthManager.enabled = true;
        }

        public override IEnumerator ExecBehaviour()
        {
            while (true)
            {
                // Checked first, so a broken shield goes to the broken state even while the button
                // is held.
                if (ShieldStateManager.IsBroken)
                {
                    _context.ChangeState(new ShieldBroken(_context, _configs));
                }
                else if (Input.GetMouseButton(0))
                {
                    _context.ChangeState(new ShieldCharging(_context, _configs));
                }

                yield return null;
            }
        }
    }
}
