namespace BeyondV3.Utility
{
    /// <summary>Flag values stored as int columns.</summary>
    public enum EnumBoolean
    {
        False = 0,
        True = 1
    }
}
