// Stands in for the Unity engine: makes the menu's components, sets the pilot slot and name,
// and presses the buttons in the order given, printing the state after each press.
// Run: dotnet run --project example -- SLOT NAME PRESS...   (SLOT 0 to 2; PRESS mission2, mission4 or erase)
using System;
using System.Linq;
using UnityEngine.SceneManagement;

Variables.Index = int.Parse(args[0]);
Variables.playerName = args[1];
var erase = new Erase();
foreach (var field in typeof(Erase).GetFields())
{
    field.SetValue(erase, Activator.CreateInstance(field.FieldType));
}
erase.InputTextName.text = args[1];
var slotLabel = new[] { erase.BoutText1, erase.BoutText2, erase.BoutText3 }[Variables.Index];
var missions = new[] { erase.BoutMission1, erase.BoutMission2, erase.BoutMission3, erase.BoutMission4 };

foreach (var press in args.Skip(2))
{
    Action pressed = press switch
    {
        "mission2" => new Mission2().StartLevel,
        "mission4" => new Mission4().StartLevel,
        "erase" => erase.ErasePilote,
        _ => throw new ArgumentException("unknown press: " + press)
    };
    pressed();
    Console.WriteLine($"{press}: scene {SceneManager.LoadedScene}, level {Variables.level}, pilot \"{Variables.playerName}\", "
        + $"health {Variables.Vie}, score {Variables.Point}, greeting \"{erase.TextBonj.text}\", slot \"{slotLabel.text}\", missions open {missions.All(b => b.interactable)}");
}
