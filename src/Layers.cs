using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// Layer indices must match the project's layer setup; a mask holds one bit per layer, 0..31.
/// </summary>
public static class Layers
{
    public const int Default = 0;
    public const int UI = 5;
    public const int ModelUI = 8;
    public const int Diorama = 9;
    public const int Ground = 15;
    public const int Skybox = 30;

    public static LayerMask ReturnEmptyMask()
    {
        // A default LayerMask has value 0 and matches no layer.
        LayerMask mask = new LayerMask();//start with zero
        return mask;
    }

    public static LayerMask ReturnFullMask()
    {
        LayerMask mask = new LayerMask();//start with zero
        // int.MaxValue sets bits 0..30 only, so layer 31 is not part of this mask.
        mask.value = int.MaxValue;
        return mask;
    }

    /// <summary>
    /// Bits are added rather than OR-ed, so a repeated layer carries into the next bit: (5, 5)
    /// gives 64, which is layer 6.
    /// </summary>
    public static int GetMultipleLayers(params int[] layers)
    {
        int mask = 0;
        for (int i = 0; i < layers.Length; i++)
        {
            // Masking with 0x1f keeps the index in 0..31, so 33 becomes layer 1.
            mask += 1 << (layers[i] & 0x1f);
        }
        return mask;
    }

    public static LayerMask ToLayerMask(params int[] layers)
    {
        LayerMask mask = new LayerMask();//start with zero
        for (int i = 0; i < layers.Length; i++)
        {
            mask.value |= (1 << (layers[i] & 0x1f));
        }
        return mask;
    }

    public static LayerMask ToLayerMask(int layer)
    {
        LayerMask mask = new LayerMask();//start with zero
        mask = 1 << layer;
        return mask;
    }

    public static void AddLayerToMask(ref LayerMask mask, int layer)
    {
        mask.value |= (1 << (layer & 0x1f));
    }

    public static void AddLayerToMask(ref LayerMask mask, params int[] layers)
    {
        for (int i = 0; i < layers.Length; i++)
        {
            mask.value |= (1 << (layers[i] & 0x1f));
        }
    }

    public static void RemoveLayerFromMask(ref LayerMask mask, int layer)
    {
        mask.value &= ~(1 << (layer & 0x1f));
    }

    public static void RemoveLayerFromMask(ref LayerMask mask, params int[] layers)
    {
        for (int i = 0; i < layers.Length; i++)
        {
            mask.value &= ~(1 << (layers[i] & 0x1f));
        }
    }

    public static bool ContainsNothing(this LayerMask mask)
    {
        return (mask.value == 0);
    }

    public static bool Contains(this LayerMask mask, int layer)//returns true if it contains a single layer
    {
        return (mask.value & (1 << layer)) != 0;//value must be given in binary, but we can just blink(<<)it
    }

    public static bool ContainsAny(this LayerMask mask, params int[] layers)//returns true if it contains ANY of the layers
    {
        for (int i = 0; i < layers.Length; i++)
        {
            if ((mask.value & (1 << layers[i])) != 0)
                return true;
        }
        return false;
    }

    public static bool ContainsAll(this LayerMask mask, params int[] layers)//returns true if it contains ALL of the layers
    {
        for (int i = 0; i < layers.Length; i++)
        {
            if ((mask.value & (1 << layers[i])) == 0)
                return false;
        }
        return true;
    }

    public static bool ContainsOnly(this LayerMask mask, int layer)//returns true only if it contains the given layer
    {
        return mask.value == (1 << (layer & 0x1f));
    }

    /// <summary>
    /// OR makes repeated layers harmless; the XOR is zero only when both bit sets are identical.
    /// </summary>
    public static bool ContainsOnly(this LayerMask mask, params int[] layers)//returns true if it contains ONLY the given layers, not more, not less
    {
        int newValue = 0;
        for (int i = 0; i < layers.Length; i++)
        {
            newValue |= (1 << (layers[i] & 0x1f));
        }
        return (newValue ^ mask.value) == 0;//is equal?? then return true
    }

    public static string[] ValueToNames(this LayerMask mask)//This is for Debugging purposes only
    {
        List<string> result = new List<string>();
        // All 32 bits are checked; "Nothing" is added only when no bit is set.
        for (int i = 0; i < 32; i++)
        {
            if (mask.ContainsAny(i))
            {
                result.Add(LayerMask.LayerToName(i));
            }
        }

        if (result.Count == 0)
            result.Add("Nothing");

        return result.ToArray();
    }

}
