// The start: does the engine's part.
using System;
using UnityEngine;

// Starts inactive, so the printed bps value shows whether a click enabled it.
var bps = new GameObject();
bps.SetActive(false);
var menu = new TweenAlpha();
var control = new PlayerControl();
var view = new CameraNetwork { camera = new Camera(), playerMask = new() { value = 1 }, navigatorMask = new() { value = 2 } };
var cube = new MoveCubeTest();
MonoBehaviour.scene.AddRange([menu, control, view, cube]);
// A command-line word equal to one of these names clicks that button.
foreach(var name in new[] { "Player", "Navigator" })
	MonoBehaviour.scene.Add(new NetworkInit { name = name, menu = menu, playerControl = control, bps = bps });
// The cube on the other peer, not in the scene: it only takes the cube's state.
var copy = new MoveCubeTest();

// The first argument must name a NetworkPeerType, such as Server, or Enum.Parse throws.
Network.peerType = Enum.Parse<NetworkPeerType>(args[0]);
foreach(var script in MonoBehaviour.scene) script.SendMessage("Start");
view.CheckStatus();
foreach(var word in args[1..]){
	var button = MonoBehaviour.scene.Find(script => script.name == word);
	// Other words are held keys for one frame: "wd" gives both axes 1.
	Input.keys = button == null ? word : "";
	button?.SendMessage("OnClick");
	MonoBehaviour.Frame();
	var stream = new BitStream { isWriting = true };
	// The cube writes the stream and the copy then reads it, like one network sync.
	cube.SendMessage("OnSerializeNetworkView", stream, new NetworkMessageInfo());
	stream.isWriting = false;
	copy.SendMessage("OnSerializeNetworkView", stream, new NetworkMessageInfo());
	Console.WriteLine($"{word}: cube {cube.transform.position} copy {copy.transform.position} mask {view.camera.cullingMask} time {Time.timeScale} menu {menu.enabled} control {control.canControl} bps {bps.activeSelf}");
}
