/*
 * While the left mouse button is held, at most once per rate seconds, this casts a ray from the
 * cursor and spawns object where the ray hits.
 */
using UnityEngine;
using System;

[Serializable]
public class PrefabAtPoint : MonoBehaviour {

public Transform @object;
public float rate;

private float nextCopy;
 
void Update ()
   {
   if( Input.GetKey("mouse 0") && Time.time > nextCopy)
      {
 
      // The cooldown is set before the raycast, so a miss still uses up the interval.
      nextCopy = Time.time + rate;
      Ray ray = camera.ScreenPointToRay(Input.mousePosition);
      RaycastHit rayHit;
      if (Physics.Raycast(ray, out rayHit))
         {
         // Turns the copy so its up axis matches the surface normal.
         var rotation = Quaternion.FromToRotation(Vector3.up,rayHit.normal);
         Instantiate(@object, rayHit.point, rotation);
         }
      }

   } 
}
