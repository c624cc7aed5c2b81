// Plain stand-in for the Unity engine; to keep it small, each script is a GameObject of its own.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class RequireComponent(Type type) : Attribute;

public class GameObject {
	public string name;
	public bool activeSelf = true;
	public Transform transform = new();
	public Camera camera;
	public T GetComponent<T>() where T : class => this as T;
	public void SetActive(bool value) => activeSelf = value;
}

public class MonoBehaviour : GameObject {
	public static List<MonoBehaviour> scene = new();
	static List<IEnumerator> routines = new();

	public GameObject gameObject => this;

	public void StartCoroutine(IEnumerator routine){
		if(routine.MoveNext()) routines.Add(routine);
	}

	/// <summary>
	/// Only non-public instance methods are found, and a missing one is skipped silently, unlike
	/// Unity, which also calls public ones and logs a missing receiver.
	/// </summary>
	public void SendMessage(string message, params object[] args) =>
		GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, args);

	public static void Frame(){
		// A frame lasts a fixed 0.02 seconds times timeScale, not measured time as in Unity, and
		// coroutines resume before Update, not after.
		Time.deltaTime = 0.02F * Time.timeScale;
		foreach(var routine in routines.ToArray()){
			if(routine.Current is WaitForSeconds wait && (wait.seconds -= Time.deltaTime) > 0) continue;
			if(!routine.MoveNext()) routines.Remove(routine);
		}
		foreach(var script in scene) script.SendMessage("Update");
		foreach(var script in scene) script.SendMessage("OnGUI");
	}
}

public class Camera {
	public int cullingMask;
}

public class NetworkView;

public class WaitForSeconds(float seconds) {
	public float seconds = seconds;
}

public class Transform {
	public Vector3 position;
	public void Translate(Vector3 v) => position = new(position.x + v.x, position.y + v.y, position.z + v.z);
}

public struct Vector3(float x, float y, float z) {
	public float x = x, y = y, z = z;
	public static Vector3 zero => new(0, 0, 0);
	public static Vector3 operator *(float f, Vector3 v) => new(f * v.x, f * v.y, f * v.z);
	public static Vector3 operator *(Vector3 v, float f) => f * v;
	public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
}

public struct LayerMask {
	public int value;
	public static implicit operator int(LayerMask mask) => mask.value;
}

public struct Rect(float x, float y, float width, float height);

public static class GUI {
	public static void Label(Rect position, string text) => Console.WriteLine(text);
}

public static class Input {
	public static string keys = "";
	static int Held(char key) => keys.Contains(key) ? 1 : 0;
	public static bool GetKeyDown(string key) => keys.Contains(key);
	public static float GetAxis(string axis) => axis == "Horizontal" ? Held('d') - Held('a') : Held('w') - Held('s');
}

public static class Time {
	public static float timeScale = 1, deltaTime;
}

public enum NetworkPeerType { Disconnected, Server, Client }

public static class Network {
	public static NetworkPeerType peerType;
	public static bool isServer => peerType == NetworkPeerType.Server;
}

public struct NetworkMessageInfo;

public class BitStream {
	public bool isWriting;
	Vector3 value;

	public void Serialize(ref Vector3 v){
		if(isWriting) value = v; else v = value;
	}
}
