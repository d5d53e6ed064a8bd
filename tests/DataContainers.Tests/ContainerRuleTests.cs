/*
 * Groups edge-case tests. HistoryBits keeps indices 32 to 63 in HistoryBitmap2 and ignores indices
 * outside 0..63, and StringTable.Append stops at the first key the table already has.
 * ParamObject.GetByName gives null for names that are not parameters, and a clone does not notify
 * the original's watchers. A cloned IRSpectra shares neither axis data nor parameter objects with
 * its source.
 */
using System;
using System.Collections;

using DataContainers;
using DataVectorInterfaces;
using Xunit;

namespace DataContainers.Tests
{
    /// <summary>
    /// HistoryBits: the high word and the index range.
    /// </summary>
    public class HistoryBitsTests
    {
        [Fact]
        public void HighBitIsSetAndClearedAlone()
        {
            HistoryBits bits = new HistoryBits();
            // The low word is filled first to show that bits 45 to 47 never touch it. They land in
            // HistoryBitmap2 at index minus 32, so 45 and 47 become bits 13 and 15, while 46 is
            // set and then cleared again.
            bits.HistoryBitmap1 = 0xFFFFFFFF;
            bits.SetBitState(45, true);
            bits.SetBitState(47, true);
            bits.SetBitState(46, true);
            bits.SetBitState(46, false);
            Assert.Equal(0xFFFFFFFF, bits.HistoryBitmap1);
            Assert.Equal((1u << 13) | (1u << 15), bits.HistoryBitmap2);
            Assert.True(bits.GetBitState(45));
            Assert.False(bits.GetBitState(46));
            Assert.True(bits.GetBitState(47));
        }

        [Fact]
        public void IndexOutsideTheRangeIsIgnored()
        {
            HistoryBits bits = new HistoryBits();
            // -1 and 64 neither throw nor change either word, and with every bit set both still
            // read as false.
            bits.SetBitState(-1, true);
            bits.SetBitState(64, true);
            Assert.Equal(0u, bits.HistoryBitmap1);
            Assert.Equal(0u, bits.HistoryBitmap2);
            bits.HistoryBitmap1 = 0xFFFFFFFF;
            bits.HistoryBitmap2 = 0xFFFFFFFF;
            Assert.False(bits.GetBitState(-1));
            Assert.False(bits.GetBitState(64));
        }
    }

    /// <summary>
    /// StringTable: a failed Append and the clone's own dictionary.
    /// </summary>
    public class StringTableTests
    {
        [Fact]
        public void FailedAppendKeepsThePairsCopiedBeforeIt()
        {
            StringTable table = new StringTable();
            // Append copies {A}, then throws on {B}, which already exists. {A} stays, {B} keeps
            // "old" and {C} is never reached, so the test relies on the pairs being visited in the
            // order they were added.
            table.Table.Add("{B}", "old");
            StringTable other = new StringTable();
            other.Table.Add("{A}", "1");
            other.Table.Add("{B}", "2");
            other.Table.Add("{C}", "3");
            Assert.Throws<ArgumentException>(() => table.Append(other));
            Assert.Equal("1", table.Table["{A}"]);
            Assert.Equal("old", table.Table["{B}"]);
            Assert.False(table.Table.ContainsKey("{C}"));
        }

        [Fact]
        public void CloneIsUnchangedByLaterAppend()
        {
            StringTable table = new StringTable();
            table.Table.Add("{A}", "1");
            // The clone owns its dictionary, so keys later appended to the original do not show up
            // in it.
            StringTable clone = (StringTable)table.Clone();
            StringTable other = new StringTable();
            other.Table.Add("{B}", "2");
            table.Append(other);
            Assert.Single(clone.Table);
        }
    }

    /// <summary>
    /// ParamObject: names that are no parameter, and the clone's change subscribers.
    /// </summary>
    public class ParamObjectTests
    {
        [Fact]
        public void UnknownNameGivesNull()
        {
            Assert.Null(new BenchInfo().GetByName("NoSuchParameter"));
        }

        [Fact]
        public void ChangeToCloneReachesNoWatcherOfTheOriginal()
        {
            // ParamObject.Clone drops Changed subscribers, so setting SiteName on the clone leaves
            // the counter at zero and the original's SiteName at its empty default.
            ResultsCollection results = new ResultsCollection();
            int changes = 0;
            results.Changed += delegate { changes++; };
            ResultsCollection clone = (ResultsCollection)results.Clone();
            clone.SiteName = "North";
            Assert.Equal(0, changes);
            Assert.Equal("", results.SiteName);
        }
    }

    /// <summary>
    /// IRSpectra: the clone is independent of the original.
    /// </summary>
    public class IRSpectraTests
    {
        [Fact]
        public void ChangesToTheCloneLeaveTheOriginal()
        {
            // Data is written to axis 1. The clone's array and its BenchLaserInfo are then
            // changed, and the original's values must stay as they were, since CopyTo clones the
            // arrays and each parameter object.
            IRSpectra spectrum = new IRSpectra();
            IVectorAxis axis;
            spectrum.GetAxisByIndex(1, out axis);
            axis.Values = new double[] { 1.0, 2.0 };
            IParamObjectManager manager;
            spectrum.GetParamManager(out manager);
            ((IList)manager).Add(new BenchLaserInfo { LaserFrequency = 15798f });

            IRSpectra clone = Assert.IsType<IRSpectra>(spectrum.Clone());
            IVectorAxis cloneAxis;
            clone.GetAxisByIndex(1, out cloneAxis);
            cloneAxis.Values[0] = 99.0;
            IParamObjectManager cloneManager;
            clone.GetParamManager(out cloneManager);
            ((BenchLaserInfo)cloneManager.GetParamObjectByName("DataContainers.BenchLaserInfo")).LaserFrequency = 1f;

            Assert.Equal(new[] { 1.0, 2.0 }, axis.Values);
            Assert.Equal(15798f, ((BenchLaserInfo)manager.GetParamObjectByName("DataContainers.BenchLaserInfo")).LaserFrequency);
        }
    }
}
