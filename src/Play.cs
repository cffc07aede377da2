/*
 * Steps movement through one Awake, then one Update and FixedUpdate per argument, with each
 * argument setting the input.
 */
using UnityEngine;
using static System.Reflection.BindingFlags;

var player = new movement { groundLayer = (LayerMask)(1 << 8) };
player.groundCheck = player.transform;
// A layer 8 collider at the origin, where groundCheck sits, so a ground overlap test there hits.
Physics2D.colliders = [(0, 0, 8)];
Send("Awake");
foreach (var frame in args)
{
    float.TryParse(frame, out Input.horizontal);
    Input.keyDown = frame == "jump" ? KeyCode.Space : null;
    Send("Update");
    Send("FixedUpdate");
}

void Send(string message) => typeof(movement).GetMethod(message, Instance | NonPublic).Invoke(player, null);
