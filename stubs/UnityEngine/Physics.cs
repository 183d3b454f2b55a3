// Stands in for the Unity engine: camera, box colliders, raycasts, mouse, keys and clock, set by the host.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Screen
    {
        public static int width = 640, height = 480;
    }

    public class Camera : Component
    {
        public float fieldOfView = 60;

        // A perspective ray from the camera through a pixel; (0,0) is the bottom left of the screen.
        public Ray ScreenPointToRay(Vector3 position)
        {
            float tan = (float)Math.Tan(fieldOfView * Math.PI / 360);
            var local = new Vector3((2 * position.x / Screen.width - 1) * tan * Screen.width / Screen.height, (2 * position.y / Screen.height - 1) * tan, 1);
            return new Ray(transform.position, transform.rotation * local);
        }
    }

    // An axis-aligned box about its object's position.
    public class BoxCollider : Component
    {
        public Vector3 center, size = new Vector3(1, 1, 1);
    }

    public static class Physics
    {
        // The nearest box in the scene that the ray enters, where it enters and that face's outward normal.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            float nearest = float.PositiveInfinity;
            foreach (var gameObject in GameObject.scene)
            {
                var box = gameObject.GetComponent<BoxCollider>();
                if (box == null) continue;
                var min = gameObject.transform.position + box.center - box.size * 0.5f;
                var max = min + box.size;
                float enter = float.NegativeInfinity, exit = float.PositiveInfinity;
                int face = -1;
                for (int i = 0; i < 3; i++)
                {
                    float origin = ray.origin[i], direction = ray.direction[i];
                    if (direction == 0)
                    {
                        if (origin < min[i] || origin > max[i]) exit = -1;
                        continue;
                    }
                    float near = (min[i] - origin) / direction, far = (max[i] - origin) / direction;
                    if (near > far) (near, far) = (far, near);
                    if (near > enter) { enter = near; face = i; }
                    exit = Math.Min(exit, far);
                }
                if (face < 0 || enter < 0 || enter > exit || enter >= nearest) continue;
                nearest = enter;
                hitInfo.point = ray.origin + ray.direction * enter;
                hitInfo.normal = new Vector3();
                hitInfo.normal[face] = -Math.Sign(ray.direction[face]);
            }
            return nearest < float.PositiveInfinity;
        }
    }

    public static class Input
    {
        public static Vector3 mousePosition;
        public static readonly HashSet<string> heldKeys = new HashSet<string>();
        public static bool GetKey(string name) => heldKeys.Contains(name);
    }

    public static class Time
    {
        public static float time;
    }
}
