using System;
using System.Linq;
using System.Reflection;
using StandIn;
using UnityEngine;
using UnityEngine.UI;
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

    /// <summary>Adds the script of a type chosen at run time, for tests that cover several alike scripts.</summary>
    protected static MonoBehaviour AddScript(GameObject owner, Type type)
    {
        return (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(owner, null);
    }

    protected static GameObject[] Objs(string name, int count, bool active)
    {
        return Enumerable.Range(0, count).Select(i => Obj(name + i, active)).ToArray();
    }

    /// <summary>A licence centre as its scene wires it: 18 medal icons, 5 locks shown, 6 pass marks,
    /// 6 record buttons, the six record texts newRecord{prefix}test1 to 6 and, where it has one, LICENCEPASSED.</summary>
    protected static T BuildCentre<T>(string prefix) where T : MonoBehaviour, new()
    {
        T centre = Add<T>("LicenceCentre");
        centre.GetType().GetField("MedalIcons").SetValue(centre, Objs("Medal", 18, false));
        centre.GetType().GetField("lockedlevels").SetValue(centre, Objs("Lock", 5, true));
        centre.GetType().GetField("PassMarkIcon").SetValue(centre, Objs("PassMark", 6, false));
        centre.GetType().GetField("RecordBtns").SetValue(centre, Objs("RecordBtn", 6, false));
        for (int n = 1; n <= 6; n++)
            centre.GetType().GetField("newRecord" + prefix + "test" + n).SetValue(centre, Obj("Record" + n).AddComponent<Text>());
        centre.GetType().GetField("LICENCEPASSED")?.SetValue(centre, Obj("LICENCEPASSED", false));
        return centre;
    }

    /// <summary>The statistics screen with every text it fills.</summary>
    protected static Allstatistics BuildStatistics()
    {
        Allstatistics stats = Add<Allstatistics>("Statistics");
        foreach (FieldInfo field in typeof(Allstatistics).GetFields().Where(f => f.FieldType == typeof(Text)))
            field.SetValue(stats, Obj(field.Name).AddComponent<Text>());
        return stats;
    }

    /// <summary>The lights both countdowns share: red and get-ready shown, the others hidden.</summary>
    protected static void WireStartLights(MonoBehaviour lights)
    {
        foreach (string name in new[] { "Red", "Green", "yellow1", "yellow2", "yellow3", "getready", "set" })
            lights.GetType().GetField(name).SetValue(lights, Obj(name, name == "Red" || name == "getready"));
    }
}
