/*
 * Defines no behaviour and only holds serialized fields: a GameObject array, one GameObject, a
 * default mesh name and three flags that start false.
 */
using UnityEngine;
using System;

[AddComponentMenu("Simple Mesh Combine")]
[Serializable]
public class SimpleMeshCombine : MonoBehaviour {
    public GameObject[] combinedGameOjects;
    public GameObject combined;
    public string meshName = "Combined_Meshes";
    public bool _advanced = false;
    public bool _savedPrefab = false;
    public bool _generateLightmapUV = false;
}
