// The host's part for the game's first scene, as Unity would play it: builds the main menu from
// the game's classes, types and saves a player name, opens the level list, clicks level 1, steps
// the frames of the loading blink and, once "level1" is loaded, builds that level's CarChecker and
// steps a frame. It prints what the player would see.
using System;
using AppAdvisory.Ads;
using StandIn;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
    static void Main()
    {
        Engine.Reset();
        // The garage saved the player's car on an earlier run: 2 is the Scubyru.
        PlayerPrefs.SetInt("carselect", 2);

        new GameObject("AdsManager").AddComponent<AdsManager>();
        PlayerNameManager names = new GameObject("PlayerNameManager").AddComponent<PlayerNameManager>();
        MainMenuLevelselect menu = new GameObject("MainMenu").AddComponent<MainMenuLevelselect>();
        menu.maincanvas = new GameObject("maincanvas");
        menu.levelcanvas = new GameObject("levelcanvas");
        menu.levelcanvas.SetActive(false);
        menu.loadingcanvas = new GameObject("loadingcanvas");
        GameObject loading = new GameObject("loadingText");
        loading.transform.parent = menu.loadingcanvas.transform;
        Text loadingText = loading.AddComponent<Text>();
        loadingText.text = "Loading...";
        menu.loadingcanvas.SetActive(false);
        Engine.Step(0.1f);
        Console.WriteLine("Main menu: maincanvas shown = " + menu.maincanvas.activeSelf);

        names.playerName = "Alex";
        names.saveplayername();
        Console.WriteLine("Player name typed and saved: " + PlayerPrefs.GetString("playerName"));

        menu.showlevels();
        Console.WriteLine("showlevels: level list shown = " + menu.levelcanvas.activeSelf + ", main canvas shown = " + menu.maincanvas.activeSelf);

        menu.lvl1();
        Console.WriteLine("lvl1: loading screen shown = " + menu.loadingcanvas.activeSelf
            + ", interstitials asked for = " + AdsManager.instance.interstitialsRequested);
        while (Engine.LoadedLevel == null)
        {
            bool shown = loadingText.enabled;
            Engine.Step(0.1f);
            if (shown != loadingText.enabled || Engine.LoadedLevel != null)
                Console.WriteLine(string.Format("  {0:0.0} s: \"{1}\" {2}", Time.time, loadingText.text, loadingText.enabled ? "shown" : "hidden"));
        }
        Engine.Step(0.1f);
        Console.WriteLine("Level loaded: " + Engine.LoadedLevel + "; main menu still there = " + (bool)menu
            + "; player name kept = " + PlayerNameManager.instance.playerName);

        // level1: the CarChecker on CarCheck, the car prefabs, spawn point 0 and both touch UIs.
        CarChecker checker = new GameObject("CarCheck").AddComponent<CarChecker>();
        checker.Mitsub = Engine.Prefab("Mitsub");
        checker.Scubyru = Engine.Prefab("Scubyru");
        checker.V1sport = Engine.Prefab("V1sport");
        checker.lambo = Engine.Prefab("lambo");
        checker.Nessenturbo = Engine.Prefab("Nessenturbo");
        checker.VMetro = Engine.Prefab("VMetro");
        GameObject spawn = new GameObject("SpawnPoint0");
        spawn.transform.position = new Vector3(12, 0, 40);
        checker.spawnPoints = new[] { spawn.transform };
        checker.UI_TouchDrivePro = new GameObject("UI_TouchDrivePro");
        checker.UI_TouchDrivePro1 = new GameObject("UI_TouchDrivePro1");
        Engine.Step(0.1f);

        GameObject car = GameObject.Find("Scubyru(Clone)");
        Vector3 at = car.transform.position;
        Console.WriteLine(string.Format("level1: spawned {0} at ({1}, {2}, {3}); UI_TouchDrivePro shown = {4}, UI_TouchDrivePro1 shown = {5}; CarChecker running = {6}",
            car.name, at.x, at.y, at.z, checker.UI_TouchDrivePro.activeSelf, checker.UI_TouchDrivePro1.activeSelf, checker.enabled));
    }
}
