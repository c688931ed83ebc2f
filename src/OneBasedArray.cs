/*
 * Wraps a five-element int array so callers read and write values through positions 1 to 5.
 * Cloning, enumeration and the equality operators work directly on the zero-based storage.
 * Equality compares all five values in order, and two null references count as equal.
 */
using System;

namespace ArrayInput {
    /// <summary>
    /// Fixed-size array of five integers, indexed from one.
    /// </summary>
    public sealed partial class OneBasedArray:  System.Collections.IEnumerable,
                            System.Collections.Generic.IEnumerable<int> {
        /// <summary>
        /// Backing storage whose length is always five; Clone and both operators rely on that
        /// length.
        /// </summary>
        private int[] ZeroBasedArray;
        public OneBasedArray() => ZeroBasedArray = new int[5];
        public OneBasedArray Clone() {
            var a = new OneBasedArray();
            // The clone gets its own array, so later writes to either instance leave the other
            // unchanged.
            Array.Copy(ZeroBasedArray, a.ZeroBasedArray, 5);
            return a;
        }
        /// <summary>
        /// Sets the name the indexer property carries in metadata.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("index")]
        internal int this[int position] {
            // Position 1 maps to element 0 and position 5 to element 4; positions outside 1 to 5
            // throw from the array access.
            get => ZeroBasedArray[position - 1];
            set => ZeroBasedArray[position - 1] = value;
        }
        #region Array functions
        /// <summary>
        /// Yields values in storage order, so position 1 comes first.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() => ZeroBasedArray.GetEnumerator();
        System.Collections.Generic.IEnumerator<int> System.Collections.Generic.IEnumerable<int>.GetEnumerator() => ((System.Collections.Generic.IEnumerable<int>)ZeroBasedArray).GetEnumerator();
        #endregion
        #region Comparison
        public static bool operator ==(OneBasedArray a, OneBasedArray b) {
            // Two nulls are equal; a null against an instance is unequal.
            if (a is null || b is null) return a is null && b is null;
            for (int i = 0; i < 5; i++)
                if (a.ZeroBasedArray[i] != b.ZeroBasedArray[i]) return false;
            return true;
        }
        public static bool operator !=(OneBasedArray a, OneBasedArray b) {
            // Mirrors == case by case, returning true at the first differing element.
            if (a is null || b is null) return (a is null) != (b is null);
            for (int i = 0; i < 5; i++)
                if (a.ZeroBasedArray[i] != b.ZeroBasedArray[i]) return true;
            return false;
        }
        #endregion
    }
}
