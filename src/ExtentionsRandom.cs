/*
 * Adds inclusive-range helpers to System.Random that return ints and floats.
 */
using UnityEngine;
using System;

public static class ExtentionsRandom {

    public static int Range(this System.Random random, int min, int max) {
        // Next excludes its upper bound, so max + 1 makes max reachable: Range(1, 6) returns 1
        // through 6.
        return random.Next(min, max + 1);
    }

    public static float Range(this System.Random random, float min, float max) {
        // Scales NextDouble's [0, 1) into [min, max).
        return min + (float)random.NextDouble() * (max - min);
    }

    public static float Value(this System.Random random) {
        return (float)random.NextDouble();
    }

}
