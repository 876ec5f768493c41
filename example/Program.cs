/*
 * Counts the program's runs, prints the stored name and volume, stores the first argument as the
 * name when one is given, sets volume, then saves.
 */
using System;
using Fidelity.UserSettings;

var runs = PlayerPrefs.GetInt("runs");
Console.WriteLine("Runs: " + runs);
Console.WriteLine("Name: " + PlayerPrefs.GetString("name", "nobody"));
Console.WriteLine("Volume: " + PlayerPrefs.GetFloat("volume", 1f));
PlayerPrefs.SetInt("runs", runs + 1);
if (args.Length > 0)
{
    PlayerPrefs.SetString("name", args[0]);
}
PlayerPrefs.SetFloat("volume", 0.5f);
PlayerPrefs.Save();
