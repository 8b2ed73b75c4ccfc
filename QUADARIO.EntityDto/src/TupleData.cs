/*
 * Defines a chain of mutable, serializable holders for two to nine values of any types. Each
 * larger arity inherits the next smaller one and adds a single ItemN property over its own private
 * field. Unlike System.Tuple, items can be set after construction, and since no class here
 * overrides Equals, two instances compare by reference, not by content.
 */
using System;

namespace QUADARIO.EntityDto
{
    [Serializable]
    public class TupleData<T1, T2>
    {
        private T1 _Item1;
        public T1 Item1
        {
            get { return this._Item1; }
            set { this._Item1 = value; }
        }

        private T2 _Item2;
        public T2 Item2
        {
            get { return this._Item2; }
            set { this._Item2 = value; }
        }
    }

    /// <summary>
    /// Inheriting the two-item form means a three-item instance can be passed wherever a
    /// TupleData&lt;T1, T2&gt; is expected, where only Item1 and Item2 are visible.
    /// </summary>
    [Serializable]
    public class TupleData<T1, T2, T3> : TupleData<T1, T2>
    {
        private T3 _Item3;
        public T3 Item3
        {
            get { return this._Item3; }
            set { this._Item3 = value; }
        }

    }

    /// <summary>
    /// Each level repeats [Serializable] because the attribute is not inherited; a serializer that
    /// requires it checks every type in the hierarchy.
    /// </summary>
    [Serializable]
    public class TupleData<T1, T2, T3, T4> : TupleData<T1, T2, T3>
    {
        private T4 _Item4;
        public T4 Item4
        {
            get { return this._Item4; }
            set { this._Item4 = value; }
        }
    }

    [Serializable]
    public class TupleData<T1, T2, T3, T4, T5> : TupleData<T1, T2, T3, T4>
    {
        private T5 _Item5;
        public T5 Item5
        {
            get { return this._Item5; }
            set { this._Item5 = value; }
        }
    }

    [Serializable]
    public class TupleData<T1, T2, T3, T4, T5, T6> : TupleData<T1, T2, T3, T4, T5>
    {
        private T6 _Item6;
        public T6 Item6
        {
            get { return this._Item6; }
            set { this._Item6 = value; }
        }
    }

    [Serializable]
    public class TupleData<T1, T2, T3, T4, T5, T6, T7> : TupleData<T1, T2, T3, T4, T5, T6>
    {
        private T7 _Item7;
        public T7 Item7
        {
            get { return this._Item7; }
            set { this._Item7 = value; }
        }
    }

    [Serializable]
    public class TupleData<T1, T2, T3, T4, T5, T6, T7, T8> : TupleData<T1, T2, T3, T4, T5, T6, T7>
    {
        private T8 _Item8;
        public T8 Item8
        {
            get { return this._Item8; }
            set { this._Item8 = value; }
        }

    }

    /// <summary>
    /// Nine is the largest arity in this chain. Its instances hold all nine private fields, and
    /// Item1 through Item8 come from the base classes.
    /// </summary>
    [Serializable]
    public class TupleData<T1, T2, T3, T4, T5, T6, T7, T8, T9> : TupleData<T1, T2, T3, T4, T5, T6, T7, T8>
    {
        private T9 _Item9;
        public T9 Item9
        {
            get { return this._Item9; }
            set { this._Item9 = value; }
        }
    }
}
