/*
 * Asset-menu ScriptableObject that stores one Unity Gradient for sharing between objects.
 */
using System;
using UnityEngine;

[System.Serializable]
[CreateAssetMenu(fileName = "Data", menuName = "BRIBENIX/Gradient", order = 1)]
public class ScriptableObject_Gradient : ScriptableObject {
    public Gradient gradient = new Gradient();
}
