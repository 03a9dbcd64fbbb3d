/*
 * Memberless component; ShieldConfigs keeps one so states can reach it.
 */
using UnityEngine;

namespace CreepyGirl
{
    public class HealthManager : MonoBehaviour { }
}
