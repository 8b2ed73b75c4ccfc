namespace Beyond.Common
{
    /// <summary>Tells whether two items are equal; used by Compare&lt;T&gt;.</summary>
    public delegate bool EqualsComparer<T>(T x, T y);
}
