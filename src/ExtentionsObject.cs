public static class ExtentionsObject {

    /// <summary>
    /// True for null and for a destroyed engine object.
    /// </summary>
    public static bool IsNull(this object obj) {
        return obj == null || (obj is UnityEngine.Object u && u == null);
    }

    public static bool IsNotNull(this object obj) {
        return !obj.IsNull();
    }

}
