using System.IO;
using UnityEngine;

public static class SavedVariables
{
    /// <summary>
    /// Writes the current pilot to the slot's file, one value a line, replacing what it held.
    /// </summary>
    public static void SaveVariables(int index)
    {
        File.WriteAllLines(Path.Combine(Application.persistentDataPath, "pilote" + index + ".sav"), new[]
        {
            Variables.playerName, Variables.level.ToString(), Variables.Vie.ToString(), Variables.Point.ToString(),
            Variables.Point1.ToString(), Variables.Point2.ToString(), Variables.Point3.ToString(), Variables.Point4.ToString()
        });
    }
}
