// The start: does the engine's part for TruckSelectionCamera and prints where the camera ends up.
using System;
using UnityEngine;

public static class Program
{
    public static void Main(string[] arguments)
    {
        // The object is not kept in a variable because the stub constructor records it by name,
        // and that record is what counts; its transform stays at the origin with zero angles.
        new GameObject("Monster1(Clone)");
        Transform second = new GameObject("Monster2(Clone)").transform;
        second.position = new(20f, 2f, 30f);
        second.eulerAngles = new(0f, 90f, 0f);
        Transform view = new();
        view.position = new(0f, 3f, -10f);
        // Camera.main and the script share the one Transform, so the printed pose is whatever the
        // script leaves on it.
        Camera.main = new Camera { transform = view };
        TruckSelectionCamera camera = new TruckSelectionCamera { transform = view };
        camera.Start();
        // Arguments are read as name and value pairs; an odd count makes arguments[index + 1]
        // throw IndexOutOfRangeException.
        for (int index = 0; index < arguments.Length; index += 2)
        {
            string value = arguments[index + 1];
            if (arguments[index] == "truck")
            {
                TruckSelectionCamera.truck = int.Parse(value);
            }
            else if (arguments[index] == "rotate")
            {
                // Any value other than exactly "on" turns rotation off.
                TruckSelectionCamera.rotate = value == "on";
            }
            else
            {
                // Any name other than truck or rotate is taken as a frame count, and each frame
                // runs Update before LateUpdate.
                for (int frame = 0; frame < int.Parse(value); frame++)
                {
                    camera.Update();
                    camera.LateUpdate();
                }
            }
        }
        Vector3 position = view.position;
        Console.WriteLine($"({position.x:F1}, {position.y:F1}, {position.z:F1}) ({view.eulerAngles.x:F1}, {view.eulerAngles.y:F1})");
    }
}
