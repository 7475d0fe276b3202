// Does Unity's part for the scripts in src/: makes them, runs one frame for each line of standard
// input, "horizontal vertical [button] [text]", and prints what they did.
using UnityEngine;

var menu = new NetworkMenu();
var player = new PlayerMove { speed = 2 };
var effect = new EffectAutoDestructor();
Time.deltaTime = 0.5f;
string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    Input.axes["Horizontal"] = float.Parse(words[0]);
    Input.axes["Vertical"] = float.Parse(words[1]);
    GUILayout.clicked = words.ElementAtOrDefault(2);
    GUILayout.typed = words.ElementAtOrDefault(3);
    Time.time += Time.deltaTime;
    if (!menu.gameObject.destroyed)
        menu.OnGUI();
    if (!effect.gameObject.destroyed)
        effect.Update();
    player.Update();
    Console.WriteLine($"player {player.transform.position} looking at {player.transform.lookingAt}, " +
        $"menu closed {menu.gameObject.destroyed}, effect gone {effect.gameObject.destroyed}, network {Network.peer}");
}
