/*
 * Shared UI palette held as static Color fields with RGB in 0..1 and full alpha. They are mutable
 * fields, not constants, so one assignment changes the colour for every later reader.
 */
using UnityEngine;

public class Colors
{
    public static Color PanelBack   = new Color(0.137f, 0.149f, 0.133f, 1f);
    public static Color PanelDark   = new Color(0.114f, 0.118f, 0.110f, 1f);
    public static Color PanelAlt    = new Color(0.314f, 0.278f, 0.212f, 1f);

    public static Color FontTitle   = new Color(0.741f, 0.624f, 0.451f, 1f);
    public static Color FontBody    = new Color(0.953f, 0.910f, 0.855f, 1f);
    public static Color FontAlt     = new Color(0.510f, 0.416f, 0.271f, 1f);

    public static Color GallipoliBlack = new Color(0.047f, 0.047f, 0.047f, 1f);

    public static Color DisabledGrey    = new Color(0.388f, 0.388f, 0.388f, 1f);
    public static Color AltGrey         = new Color(0.588f, 0.588f, 0.588f, 1f);
}
