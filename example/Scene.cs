// Plays Unity's part for one scene: creates the components, gives the achievement components the ids
// that the scene's Inspector would hold, sends each component its Start message as Unity does, then
// prints SaveLoadScr's statics.
using System;
using System.Reflection;
using UnityEngine;

GCUnlockAchievement achievement = new GCUnlockAchievement();
GCUnlockAchievementB achievementB = new GCUnlockAchievementB();
if (args.Length > 0)
{
    achievement.achievement1Name = args[0];
}
if (args.Length > 1)
{
    achievementB.achievement1Name = args[1];
}
foreach (MonoBehaviour component in new MonoBehaviour[] { new SaveLoadScr(), achievement, achievementB })
{
    component.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(component, null);
}
foreach (FieldInfo field in typeof(SaveLoadScr).GetFields(BindingFlags.Public | BindingFlags.Static))
{
    Console.WriteLine(field.Name + "=" + field.GetValue(null));
}
