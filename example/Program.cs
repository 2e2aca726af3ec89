// Does the engine's part: builds what a scene would hold, calls Start once and Update each frame with the typed keys.
using System.Reflection;
using UnityEngine;

// The name is kept as spelled, since the tests expect the player's gameManager to carry exactly
// this name.
GameManager manager = new GameObject("GameManger").AddComponent<GameManager>();
manager.getPlayer = new GameObject("Player").AddComponent<Player>();
// Call visits scripts in this order, so each frame the manager's method runs before the player's.
MonoBehaviour[] scripts = { manager, manager.getPlayer };
Call("Start");
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0)
    {
        continue;
    }
    // A key is held when its letter appears anywhere in the first word, in any case: "wd" holds W
    // and D.
    KeyCode[] keys = Enum.GetValues<KeyCode>().Where(key => words[0].ToUpper().Contains(key.ToString())).ToArray();
    int frames = words.Length > 1 ? int.Parse(words[1]) : 1;
    // Runs one extra frame with no keys, so "w 3" gives three held frames, a release frame and
    // four printed positions.
    for (int frame = 0; frame <= frames; frame++)
    {
        Input.SetKeys(frame < frames ? keys : []);
        Call("Update");
        Vector3 position = manager.getPlayer.gameObject.transform.position;
        Console.WriteLine($"({position.x:0.##}, {position.y:0.##})");
    }
}

void Call(string name)
{
    foreach (MonoBehaviour script in scripts)
    {
        script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
    }
}
