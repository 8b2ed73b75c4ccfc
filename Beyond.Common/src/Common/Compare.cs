/*
 * Wraps an EqualsComparer<T> delegate as an IEqualityComparer<T>; with a null delegate, Equals
 * returns false for every pair.
 */
using System.Collections.Generic;

namespace Beyond.Common
{
    public class Compare<T> : IEqualityComparer<T>
    {
        EqualsComparer<T> _equalsComparer;

        public Compare(EqualsComparer<T> equalsComparer)
        {
            _equalsComparer = equalsComparer;
        }

        public bool Equals(T x, T y)
        {
            if (null != _equalsComparer)
                return _equalsComparer(x, y);
            return false;
        }

        public int GetHashCode(T obj)
        {
            // Items the delegate treats as equal need equal ToString hashes, or hash-based lookups
            // never compare them; a null obj throws here.
            return obj.ToString().GetHashCode();
        }

    }
}
