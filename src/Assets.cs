/*
 * Holds scene-wide asset references, assigned in the inspector on one singleton instance, and
 * exposes them through static accessors so callers need no component reference.
 */
using UnityEngine;

public class Assets : MonoSingleton<Assets>
{
    [SerializeField]
    CurvySpline splinePrefab;
    [SerializeField]
    ArrowSpline arrowPrefab;
    [SerializeField]
    LineSpline linePrefab;

    public Texture2D noImageTexture;
    public Texture2D noVideoTexture;
    public Texture2D noModelTexture;
    public Texture2D flagAustraliaTex, flagNewZealandTex, flagGreatBritanTex, flagBavariaTex;

    public UIFont sceneFont;

    public Shader sceneUnlitShader;

    public Material scenePrefabFadeInCompleteMaterialTemplate;

    public Shader clipDiffuse;
    public Shader clipTransparent;

    public static void Initialise()
    {
        if (Instance.splinePrefab == null)
        {
            Instance.splinePrefab = null;
        }
    }

    /// <summary>
    /// Each accessor goes through Instance. If no scene object of this type exists, Instance
    /// creates a fresh component whose serialized fields are unset, so these return null.
    /// </summary>
    public static CurvySpline SplinePrefab { get { return Instance.splinePrefab; } }
    public static ArrowSpline ArrowPrefab { get { return Instance.arrowPrefab; } }
    public static LineSpline LinePrefab { get { return Instance.linePrefab; } }

    public static Texture2D NoImageTexture { get { return Instance.noImageTexture; } }
    public static Texture2D NoVideoTexture { get { return Instance.noVideoTexture; } }
    public static Texture2D NoModelTexture { get { return Instance.noModelTexture; } }

    /// <summary>
    /// Maps the four handled countries to their flag textures. For example, GermanEmpire returns
    /// flagBavariaTex. Any other eCountry value returns null, so callers must handle a missing
    /// flag.
    /// </summary>
    public static Texture2D GetFlag( DPeople.eCountry country )
    {
        switch(country)
        {
            case DPeople.eCountry.Australia:        return Instance.flagAustraliaTex;
            case DPeople.eCountry.NewZealand:       return Instance.flagNewZealandTex;
            case DPeople.eCountry.GreatBritain:     return Instance.flagGreatBritanTex;
            case DPeople.eCountry.GermanEmpire:     return Instance.flagBavariaTex;
        }
        return null;
    }
}
