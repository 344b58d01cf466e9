// Plays Unity's and the Android side's part for RayScript, a frame a line from standard input:
// "click X Y", "tap X Y", "info TEXT" or "why".
using System;
using System.Reflection;
using UnityEngine;

Camera.main = new();
Physics.colliders = [new("1", new(0, 0, 50), 5), new("2", new(20, 0, 50), 5), new("1", new(40, 0, 150), 5)];
RayScript script = new();
while (Console.ReadLine() is string line)
{
    string[] words = line.Split(' ');
    if (words[0] is "click" or "tap")
    {
        Input.touches = words[0] == "tap" ? [new(TouchPhase.Began)] : [];
        Input.mousePosition = new(float.Parse(words[1]), float.Parse(words[2]), 0);
        Input.leftButton = true;
        Call("Update");
    }
    else if (words[0] == "info")
    {
        Call("getInfo", line[5..]);
    }
    else if (words[0] == "why")
    {
        script.Why();
    }
}

void Call(string name, params object[] args) => typeof(RayScript).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, args);
