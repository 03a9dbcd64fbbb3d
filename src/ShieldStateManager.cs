/*
 * Holds the current shield state and switches it: Start enters the on-ground state, and states
 * report vulnerability back through SetGirlVulnerability. The two static flags are shared by every
 * instance.
 */
using UnityEngine;
using CreepyGirl.Shield.States;

namespace CreepyGirl.Shield
{
    public class ShieldStateManager : MonoBehaviour
    {
        public static bool HasBeenPickedUp;
        public static bool IsBroken;
        public ShieldConfigs Configs;
        public ShieldStateBase State { get; private set; }
        public bool IsGirlVulnerable { get; private set; }

        public void Start() { ChangeState(new ShieldOnGround(this, Configs)); }

        public void ChangeState(ShieldStateBase newState)
        {
            // Stopping first keeps the old routine from running again after the new one starts.
            StopAllCoroutines();
            if (State != null)
            {
                State.StopExec();
            }
            State = newState;
            State.InitExec();
            StartCoroutine(State.ExecBehaviour());
        }

        public void SetGirlVulnerability(bool isVulnerable) { IsGirlVulnerable = isVulnerable; }
    }
}
