// The start: plays the engine's part. Builds the scene that the scripts expect, then runs one
// frame of 1/60 s for each line of standard input, which names the arrow keys held in it.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

Component boy = Make("The Boy", typeof(MoveTheBoy), typeof(Up), typeof(Down), typeof(Left), typeof(Right));
Component friend = Make("The Friend", typeof(MoveTheFriend), typeof(Up2), typeof(Down2), typeof(Left2), typeof(Right2));
Component follower = new GameObject("The Follower").AddComponent<FollowTheBoy>();

string line;
for (int frame = 1; (line = Console.ReadLine()) != null; frame++)
{
	List<KeyCode> keys = new List<KeyCode>();
	foreach (string word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
	{
		if (Enum.TryParse(word + "Arrow", true, out KeyCode key))
		{
			keys.Add(key);
		}
	}
	Scene.RunFrame(1 / 60f, keys.ToArray());
	Console.WriteLine($"{frame}: boy {Show(boy, "UDLR")} | friend {Show(friend, "WASD")} | follower {Place(follower)}");
}

static Component Make(string name, params Type[] scripts)
{
	GameObject o = new GameObject(name);
	o.AddComponent<Animator>();
	o.AddComponent<ConstantForce>();
	return scripts.Select(o.AddComponent).ToArray()[0];
}

static string Place(Component c) => $"({c.transform.position.x:F3}, {c.transform.position.y:F3})";

static string Show(Component c, string flags)
{
	string set = string.Concat(flags.Where(flag => c.GetComponent<Animator>().GetBool(flag.ToString())));
	return $"{Place(c)} flags [{set}] force {(c.GetComponent<ConstantForce>().enabled ? "on" : "off")}";
}
