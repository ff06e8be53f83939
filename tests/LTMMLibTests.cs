/*
 * Loads every type of the LTMMLib assembly. For each Iltmm interface with a single direct base, it
 * checks that the interface's first declared methods match the base's, in COM slot order, by
 * signature, DispId and slot. Interfaces with no base are skipped. Requiring at least 25 checked
 * families keeps the test from passing when the filter matches nothing.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using LTMMLib;
using Xunit;

namespace Program.Tests
{
    public class LTMMLibTests
    {
        /// <summary>
        /// A ComImport interface takes no slots from its base, so each versioned interface must
        /// restate its direct base's members first, in the same slots and with the same DispIds.
        /// </summary>
        [Fact]
        public void EveryTypeLoadsAndEachVersionRestatesItsBaseFirst()
        {
            Type[] types = typeof(ltmmSampleSourceClass).Assembly.GetTypes();
            Assert.Contains(typeof(ltmmSampleSource), types);
            int checkedFamilies = 0;

            foreach (Type type in types.Where(t => t.IsInterface && t.Name.StartsWith("Iltmm")))
            {
                Type[] bases = type.GetInterfaces();
                // The direct base is the one no other base inherits. The result is null for an
                // interface with no base; two such bases would make SingleOrDefault throw.
                Type direct = bases.SingleOrDefault(b => !bases.Any(other => other.GetInterfaces().Contains(b)));
                if (direct == null)
                    continue;

                MethodInfo[] inherited = LTMMLibTests.slots(direct);
                MethodInfo[] own = LTMMLibTests.slots(type);
                // The interface may add members after the restated ones, but it must not have
                // fewer.
                Assert.True(own.Length >= inherited.Length, type.Name);
                for (int i = 0; i < inherited.Length; i++)
                {
                    Assert.Equal(inherited[i].ToString(), own[i].ToString());
                    Assert.Equal(LTMMLibTests.dispId(inherited[i]), LTMMLibTests.dispId(own[i]));
                    Assert.Equal(Marshal.GetComSlotForMethodInfo(inherited[i]), Marshal.GetComSlotForMethodInfo(own[i]));
                }
                checkedFamilies++;
            }
            Assert.True(checkedFamilies >= 25, checkedFamilies.ToString());
        }

        /// <summary>
        /// DeclaredOnly keeps inherited members out, and sorting by slot lets index i compare
        /// members in the same place.
        /// </summary>
        private static MethodInfo[] slots(Type type)
        {
            return type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .OrderBy(m => Marshal.GetComSlotForMethodInfo(m)).ToArray();
        }

        /// <summary>
        /// Null when there is no DispId attribute, so two unattributed methods compare as equal.
        /// </summary>
        private static int? dispId(MethodInfo method)
        {
            DispIdAttribute attribute = method.GetCustomAttribute<DispIdAttribute>();
            return attribute == null ? (int?)null : attribute.Value;
        }
    }
}
