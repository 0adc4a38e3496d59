/*
 * Sets TextureScript fields from name=value arguments, then runs 30 frames of Update and OnGUI
 * while stepping Start as a coroutine.
 */
using UnityEngine;

var script = new TextureScript { texture = new Texture(), textureRect = new Rect(0, 0, 100, 100) };
foreach (var arg in args)
{
    var pair = arg.Split('=');
    var field = typeof(TextureScript).GetField(pair[0]);
    field.SetValue(script, Convert.ChangeType(pair[1], field.FieldType));
}
script.Awake();
var start = script.Start();
var resumeAt = 0f;
for (var frame = 0; frame < 30; frame++)
{
    // Simulated time runs at 60 frames per second, so a 0.05 s wait begun at frame 0 resumes at
    // frame 3.
    if (frame / 60f >= resumeAt && start.MoveNext())
        resumeAt = frame / 60f + ((WaitForSeconds)start.Current).seconds;
    script.Update();
    script.OnGUI();
}
