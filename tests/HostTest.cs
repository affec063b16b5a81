using StandIn;
using UnityEngine;
using Xunit;

// The stand-in engine keeps global state (scene, PlayerPrefs, time), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty engine and builds its scene as Unity would load it.</summary>
public abstract class HostTest
{
    protected HostTest() { Engine.Reset(); }

    protected static GameObject Obj(string name, bool active = true, GameObject parent = null)
    {
        GameObject o = new GameObject(name);
        if (parent != null) o.transform.parent = parent.transform;
        o.SetActive(active);
        return o;
    }

    protected static T Add<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }
}
