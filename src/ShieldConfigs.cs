/*
 * Serializable bundle of the shield's body, transforms and sound and health managers, shared by
 * reference between the manager and its states.
 */
using UnityEngine;

namespace CreepyGirl.Shield
{
    [System.Serializable]
    public class ShieldConfigs
    {
        public Rigidbody ShieldRigidbody;
        public Transform ShieldTransform;
        public Transform GirlShieldPositionTransform;
        public SoundManager SoundManager;
        public HealthManager HealthManager;
    }
}
