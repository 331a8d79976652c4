// Stands in for the Unity player: loads the first scene (the object holding its start component) and runs the
// player loop, reading the commands click/key/wait/dump/quit from standard input.
using UnityEngine;

new GameObject("CHECKANDDOWNLOAD").AddComponent<SceneCheckAndDownload>();
Player.Run(System.Console.In);
