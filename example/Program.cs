// Plays Unity's part. Arguments: pairs of car heading (degrees) and speed (m/s), a second each.
using UnityEngine;

var body = new Rigidbody();
var car = new Transform(body);
var script = new CarCameraScript { car = car };
var view = new Camera();
var camera = new Transform(view, script);
for (var i = 0; i + 1 < args.Length; i += 2)
{
    var heading = float.Parse(args[i]);
    car.eulerAngles.y = heading;
    body.velocity = Quaternion.Euler(0, heading, 0) * Vector3.forward * float.Parse(args[i + 1]);
    for (var step = 0; step < 50; step++)
    {
        car.position += body.velocity * Time.deltaTime;
        script.FixedUpdate();
        script.LateUpdate();
    }
    var p = camera.position;
    System.Console.WriteLine($"{p.x:F2} {p.y:F2} {p.z:F2} {camera.eulerAngles.y:F1} {view.fieldOfView:F1}");
}
