/*
 * xUnit facts pin down how OneBasedArray behaves. A new instance holds five zeros. The indexer
 * accepts positions 1 to 5 and throws outside them. Clone gives storage that is independent of the
 * original. Enumeration begins at position 1. The == and != operators compare every element and
 * also handle null operands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ArrayInput {
    public class OneBasedArrayTests {
        /// <summary>
        /// Builds the reference array in which each position holds its own number, so a[p] == p for
        /// p from 1 to 5.
        /// </summary>
        static OneBasedArray OneToFive() {
            var a = new OneBasedArray();
            for (int p = 1; p <= 5; p++) a[p] = p;
            return a;
        }
        [Fact]
        public void NewArrayHoldsFiveZeros() => Assert.Equal(new[] { 0, 0, 0, 0, 0 }, new OneBasedArray().ToArray());
        [Fact]
        public void IndexerReadsAndWritesPositionsOneToFive() {
            var a = OneToFive();
            Assert.Equal(1, a[1]);
            Assert.Equal(5, a[5]);
            // Positions 0 and 6 lie on either side of the valid range 1 to 5.
            Assert.Throws<IndexOutOfRangeException>(() => a[0]);
            Assert.Throws<IndexOutOfRangeException>(() => a[6] = 1);
        }
        [Fact]
        public void CloneCopiesValuesNotStorage() {
            var a = OneToFive();
            var b = a.Clone();
            b[1] = 0;
            a[5] = 0;
            Assert.Equal(new[] { 1, 2, 3, 4, 0 }, a.ToArray());
            Assert.Equal(new[] { 0, 2, 3, 4, 5 }, b.ToArray());
        }
        [Fact]
        public void EnumerationYieldsPositionOneFirst() {
            var seen = new List<object>();
            // Order is checked, so the first item yielded must be the value at position 1.
            foreach (var x in OneToFive()) seen.Add(x);
            Assert.Equal(new object[] { 1, 2, 3, 4, 5 }, seen);
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, OneToFive().ToArray());
        }
        [Fact]
        public void OperatorsCompareEveryPosition() {
            var a = OneToFive();
            Assert.True(a == a.Clone());
            Assert.False(a != a.Clone());
            OneBasedArray n = null;
            // Two null references compare equal, while null and a non-null array compare unequal.
            Assert.True(n == null && a != n);
            Assert.False(n != null || n == a);
            // Zeroing only the first or only the last position must make the arrays unequal, which
            // shows the comparison reaches both ends.
            foreach (int p in new[] { 1, 5 }) {
                var b = a.Clone();
                b[p] = 0;
                Assert.False(a == b);
                Assert.True(a != b);
            }
        }
    }
}
