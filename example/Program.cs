/*
 * Compares two kiosk config files with DALTATOConfig.Equals and prints "changed" or "unchanged".
 * It then builds a SettingsMenu from a menu hierarchy file and prints it as indented JSON.
 */
using System;
using System.IO;
using LormeDor.DALTATO.Data.DTO;
using LormeDor.Plugin.Front.SmartKiosk.DTOs;
using Newtonsoft.Json;

// Usage: dotnet run --project example -- <old config>.json <new config>.json <menu>.json
var oldConfig = JsonConvert.DeserializeObject<DALTATOConfig>(File.ReadAllText(args[0]));
var newConfig = JsonConvert.DeserializeObject<DALTATOConfig>(File.ReadAllText(args[1]));
Console.WriteLine(oldConfig.Equals(newConfig) ? "unchanged" : "changed");

var hierarchy = JsonConvert.DeserializeObject<DALTATOHierarchy>(File.ReadAllText(args[2]));
Console.WriteLine(JsonConvert.SerializeObject(new SettingsMenu(hierarchy), Formatting.Indented));
