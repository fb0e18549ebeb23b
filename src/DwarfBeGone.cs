/*
 * Every two seconds, finds all loaded SpawnSystem objects and overwrites the spawn chance of
 * spawners whose names match three fixed strings.
 */
using BepInEx;
using UnityEngine;

namespace DwarfBeGone
{
    [BepInPlugin("Welrelin.bepinex.plugins.DwarfBeGone", "DwarfBeGone", "1.0.0.0")]
    public class DwarfBeGone : BaseUnityPlugin
    {
        void Awake()
        {
            // Repeats from startup, so spawn systems loaded later also get these values; each pass
            // writes them again.
            InvokeRepeating("SetNearbyCreatureSpawnerSpawnChance", 0f, 2f);
        }

        private void SetNearbyCreatureSpawnerSpawnChance()
        {
            var spawnSystemList = FindObjectsOfType<SpawnSystem>();
            for (int i = 0; i < spawnSystemList.Length; i++)
            {
                for (int j = 0; j < spawnSystemList[i].m_spawners.Count; j++)
                {
                    var spawner = spawnSystemList[i].m_spawners[j];
                    // Names must match exactly, including case; any other spawner keeps its chance
                    // unchanged.
                    switch (spawner.m_name)
                    {
                        case "greydwarf DAY":
                            spawner.m_spawnChance = 10f;
                            break;
                        case "greydwarf Night":
                            spawner.m_spawnChance = 40f;
                            break;
                        case "greydwarf ELITE":
                            spawner.m_spawnChance = 30f;
                            break;
                    }
                }
            }
        }
    }
}
