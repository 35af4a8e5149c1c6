// Plays the host's part, as Unity would: builds the splash scene, builds the menu when "Menu"
// loads, runs frames and presses the menu's buttons, printing what changed after each.
using System;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// These stay null until a scene loads: the sceneLoaded handler below sets menu on every load, but
// sets shop and stats only for the scene named "Menu". That is why Report checks shop first.
LevelMenu menu = null;
ShopManager shop = null;
PlayerStats stats = null;

GameObject Npc(string name)
{
    var go = new GameObject(name);
    go.AddComponent<Animator>();
    return go;
}

TextMeshProUGUI Label(string name) => new GameObject(name).AddComponent<TextMeshProUGUI>();

LevelMenu BuildLevelMenu()
{
    var levelMenu = new GameObject("LevelMenu").AddComponent<LevelMenu>();
    levelMenu.level1 = "Level1"; levelMenu.level2 = "Level2"; levelMenu.level3 = "Level3";
    levelMenu.level4 = "Level4"; levelMenu.level5 = "Level5"; levelMenu.level6 = "Level6";
    levelMenu.level7 = "Level7"; levelMenu.level8 = "Level8"; levelMenu.level9 = "Level9";
    levelMenu.level10 = "Level10";
    return levelMenu;
}

// Runs on every scene load and builds a new LevelMenu before the name check, so menu always points
// to the one made for the latest scene, whatever its name.
SceneManager.sceneLoaded += (scene, mode) =>
{
    Console.WriteLine($"[scene] \"{scene.name}\" loaded at {Time.time:F2} s");
    menu = BuildLevelMenu();
    if (scene.name != "Menu") return;
    shop = new GameObject("Shop").AddComponent<ShopManager>();
    shop.coinText = new GameObject("CoinText").AddComponent<Text>();
    shop.npctrue = Npc("ShopKeeper");
    shop.npcfalse = Npc("ShopSign");
    shop.namefortrue = "thanks";
    shop.nameforfalse = "notEnoughCoins";
    shop.cost = 50;
    stats = new GameObject("Stats").AddComponent<PlayerStats>();
    stats.xpText = Label("XpText");
    stats.levelText = Label("LevelText");
    stats.levelUpText = Label("LevelUpText");
    stats.theNPC = Npc("LevelUpBadge");
    stats.teravel = Npc("Requirement");
};

void Report(string step)
{
    Console.WriteLine($"[{step}] scene: {SceneManager.GetActiveScene().name}");
    if (shop == null) return;
    // An Animator that has never been played has a null CurrentState, printed here as "-".
    Console.WriteLine($"    coins: {shop.coinText.text}  shop keeper: {shop.npctrue.GetComponent<Animator>().CurrentState ?? "-"}" +
        $"  shop sign: {shop.npcfalse.GetComponent<Animator>().CurrentState ?? "-"}");
    Console.WriteLine($"    level: {stats.levelText.text}  xp:{stats.xpText.text}  level-up: {stats.levelUpText.text}" +
        $"  badge: {stats.theNPC.GetComponent<Animator>().CurrentState ?? "-"}");
}

Console.WriteLine("PlayerPrefs live in " + Application.persistentDataPath);
new GameObject("Splash").AddComponent<MenuSceneLoader>();
Host.Frame();
Report("splash");
Host.RunFor(0.9f);
Report("splash, 0.9 s later");
Host.RunFor(0.1f);
// Host.Frame applies pending scene loads at its end, so this frame lets a load that is still
// waiting take effect. The shop calls below need the Menu scene loaded, because shop stays null
// until then.
Host.Frame();
Report("menu");

shop.AddCoins(120);
Host.Frame();
Report("AddCoins(120)");
// Buys at least once, then keeps buying until the shop sign's Animator has played some state; the
// loop has no other exit.
do
{
    shop.BuyItem();
    Host.Frame();
    Report("BuyItem, cost 50");
} while (shop.npcfalse.GetComponent<Animator>().CurrentState == null);

stats.AddExperience(250);
Host.Frame();
Report("AddExperience(250)");

menu.continueGame();
Host.Frame();
Report("continueGame");

menu.exitGame();
// RunUntil also stops after ten real seconds by default, and the next line prints whether or not
// HasQuit was reached. Application.Quit saves PlayerPrefs and sets HasQuit.
Host.RunUntil(() => Host.HasQuit);
Console.WriteLine("exitGame: quit, PlayerPrefs saved");
