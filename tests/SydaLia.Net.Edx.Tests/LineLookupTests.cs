/*
 * Tests the primary-line and strongest-line lookups of Module1 on two shells, K and L, each with a
 * list of LineIdentifier values. The primary lines are the strongest line of each shell. A family
 * must appear in exactly one shell that has lines, or the lookup throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydaLia.Net.Edx;
using Xunit;

namespace SydaLia.Net.Edx.Tests
{
    // The managed line lookups of 013's Module1: the rest of the module calls native code.
    public class LineLookupTests
    {
        /// <summary>
        /// The constructor value is what the lookups compare; Lb and Lb2 share 0.9 so that a tie
        /// can be tested.
        /// </summary>
        private static readonly LineIdentifier Ka = new LineIdentifier(1.0), Kb = new LineIdentifier(0.15);
        private static readonly LineIdentifier La = new LineIdentifier(0.6), Lb = new LineIdentifier(0.9), Lb2 = new LineIdentifier(0.9);

        private static List<ElementFamily> Shells()
        {
            // K lists Kb before Ka, so picking Ka shows the choice is by value and not by
            // position.
            return new List<ElementFamily>
            {
                new ElementFamily(Family.K, new[] { Kb, Ka }),
                new ElementFamily(Family.L, new[] { La, Lb, Lb2 }),
            };
        }

        [Fact]
        public void Each_shell_gives_its_strongest_line_as_its_primary_line()
        {
            // One line per shell, in the order of the shells: Ka from K, then Lb, which wins the
            // 0.9 tie against Lb2.
            Assert.Equal(new[] { Ka, Lb }, Module1.GetPrimaryLines(Shells()).ToArray());
        }

        [Fact]
        public void The_strongest_line_is_the_first_of_equal_intensity_and_a_family_must_have_one_shell()
        {
            var shells = Shells();
            // Assert.Same shows the tie goes to the first of the equal lines, Lb, rather than to
            // the equal-valued Lb2.
            Assert.Same(Lb, Module1.FindStrongestLine(shells, Family.L));
            Assert.Throws<InvalidOperationException>(() => Module1.FindStrongestLine(shells, Family.M));
            // With a second K shell the family appears twice, so the K lookup throws.
            shells.Add(new ElementFamily(Family.K, new[] { Kb }));
            Assert.Throws<InvalidOperationException>(() => Module1.FindStrongestLine(shells, Family.K));
            // A shell with no lines also throws.
            Assert.Throws<InvalidOperationException>(() => Module1.FindStrongestLine(new[] { new ElementFamily(Family.N, new LineIdentifier[0]) }, Family.N));
        }
    }
}
