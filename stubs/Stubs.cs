// Stand-ins for the hosts: BepInEx, the Unity engine and the game's SpawnSystem.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour { }
}

namespace UnityEngine
{
    public class MonoBehaviour
    {
        static readonly List<MonoBehaviour> live = new List<MonoBehaviour>();
        Timer timer;

        public MonoBehaviour()
        {
            lock (live) live.Add(this);
            Call("Awake");
        }

        public static T[] FindObjectsOfType<T>()
        {
            lock (live) return live.OfType<T>().ToArray();
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            // Runs the method on a thread-pool timer, unlike Unity, which calls it on the main
            // thread; a second call replaces the earlier timer.
            timer = new Timer(_ => Call(methodName), null, (int)(time * 1000), (int)(repeatRate * 1000));
        }

        void Call(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }
}

public class SpawnSystem : UnityEngine.MonoBehaviour
{
    public List<Spawner> m_spawners = new List<Spawner>();

    public class Spawner
    {
        public string m_name;
        public float m_spawnChance;
    }
}
