/*
 * On entry it marks the girl vulnerable through the manager, and its routine ends at once, so it
 * never switches state by itself.
 */
using System.Collections;

namespace CreepyGirl.Shield.States
{
    public class ShieldBroken : ShieldStateBase
    {
        public override ShieldState GetStateName() { return ShieldState.Broken; }

        public ShieldBroken(ShieldStateManager context, ShieldConfigs configs) : base(context, configs) { }

        public override void InitExec()
        {
            _context.SetGirlVulnerability(true);
        }

        public override IEnumerator ExecBehaviour()
        {
            yield break;
        }
    }
}
