/*
 * One test per use of the library: reading parameters by property and by GetByName, the Changed
 * event from setters, and cloning of parameter objects and StringTable. The rest cover StringTable
 * merging, the 64 HistoryBits flags, History and InternalInfo, graded quant answers, the
 * calibration lines of a spectrum, and cloning an IRSpectra with its axes and parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

using DataContainers;
using DataVectorInterfaces;
using ParamObj;
using UVCollectParameters;
using Xunit;

namespace DataContainers.Tests
{
    /// <summary>
    /// One test for each use of the library.
    /// </summary>
    public class UseCaseTests
    {
        [Fact]
        public void ParametersAreReadByPropertyAndByName()
        {
            // RobsonDefines.ParamAttribute derives from the Norleria one, so GetByName, which
            // checks for the Norleria attribute including inherited ones, finds parameters marked
            // either way.
            BenchInfo bench = new BenchInfo();          // NorleriaDefines.ParamAttribute
            bench.Gain = 2.5f;
            SpectralInfo info = new SpectralInfo();     // RobsonDefines.ParamAttribute
            info.NumScans = 32;
            Assert.Equal(2.5f, bench.Gain);
            Assert.Equal(2.5f, bench.GetByName("Gain"));
            // GetByName returns the value boxed as its own type, so the expected value must be a
            // UInt32 to compare equal.
            Assert.Equal((UInt32)32, info.GetByName("NumScans"));

            // Each type must derive from ParamObject and have a public parameterless constructor,
            // since the loop casts whatever Activator.CreateInstance makes.
            Type[] containers = { typeof(ArchiveHeaderInfo), typeof(BenchInfo), typeof(BenchLaserInfo),
                typeof(BenchParams), typeof(Comments), typeof(GenericSection), typeof(GenericSectionEx),
                typeof(InstrumentSerialNumber), typeof(InstrumentStatusInfo), typeof(InstrumentStatusItem),
                typeof(LoadFileInfo), typeof(PathTempPress), typeof(QuantResultsSection), typeof(ResultsCollection),
                typeof(SpectralExtra), typeof(SpectralInfo), typeof(SpectralQualityResults), typeof(TagText),
                typeof(VisibleRamanInfo) };
            foreach (Type type in containers)
            {
                ParamObject obj = (ParamObject)Activator.CreateInstance(type);
                int parameters = 0;
                foreach (PropertyInfo prop in type.GetProperties())
                {
                    // Only properties carrying the Norleria attribute or a subclass of it are
                    // counted; a property marked only AccessOnly is not.
                    if (prop.IsDefined(typeof(NorleriaDefines.ParamAttribute), true))
                    {
                        parameters++;
                        Assert.Equal(prop.GetValue(obj), obj.GetByName(prop.Name));
                        // String parameters must also round-trip through their setter, so each of
                        // them needs a public setter or SetValue throws.
                        if (prop.PropertyType == typeof(string))
                        {
                            prop.SetValue(obj, "x" + prop.Name);
                            Assert.Equal("x" + prop.Name, obj.GetByName(prop.Name));
                        }
                    }
                }
                // Each container needs at least one parameter; the type name serves as the failure
                // message.
                Assert.True(parameters > 0, type.Name);
            }
        }

        [Fact]
        public void BracketedSetterMakesOneTrackedChange()
        {
            ResultsCollection results = new ResultsCollection();
            int changes = 0;
            results.Changed += delegate { changes++; };
            // Setting ProductName raises Changed exactly once, while adding a section straight to
            // QuantResultsList raises none.
            results.ProductName = "MX1a";
            Assert.Equal(1, changes);
            results.QuantResultsList.Add(new QuantResultsSection());
            Assert.Equal(1, changes);

            // InstrumentStatusItem's StatusValue setter raises its own Changed once too, taking
            // the shared counter to 2.
            InstrumentStatusItem item = new InstrumentStatusItem();
            item.Changed += delegate { changes++; };
            item.StatusValue = 21.5;
            Assert.Equal(2, changes);
        }

        [Fact]
        public void CloneCopiesMembers()
        {
            BenchInfo bench = new BenchInfo();
            bench.DetectorID = 7;
            // Clone gives a separate object, so changing DetectorID on the copy leaves the
            // original at 7.
            BenchInfo copy = (BenchInfo)bench.Clone();
            copy.DetectorID = 9;
            Assert.Equal((UInt32)7, bench.DetectorID);
            Assert.Equal((UInt32)9, copy.DetectorID);

            StringTable table = new StringTable();
            table.Table.Add("{A}", "1");
            // The StringTable clone holds its own dictionary with the same pairs, not the
            // original's.
            StringTable tableCopy = (StringTable)table.Clone();
            Assert.NotSame(table.Table, tableCopy.Table);
            Assert.Equal("1", tableCopy.Table["{A}"]);
        }

        [Fact]
        public void StringTableAppendMergesAndRejectsKnownKey()
        {
            StringTable table = new StringTable();
            table.Table.Add("{A}", "1");
            StringTable other = new StringTable();
            other.Table.Add("{B}", "2");
            // Append adds {B}; a second Append of the same table throws because {B} is already
            // present.
            table.Append(other);
            Assert.Equal("2", table.Table["{B}"]);
            Assert.Throws<ArgumentException>(() => table.Append(other));
        }

        [Fact]
        public void HistoryBitsKeepSixtyFourFlags()
        {
            HistoryBits bits = new HistoryBits();
            // Index 3 lands in HistoryBitmap1 as 1 << 3, and index 40 lands in HistoryBitmap2 as 1
            // << 8, since 40 - 32 = 8.
            bits.SetBitState(3, true);
            bits.SetBitState(40, true);
            Assert.True(bits.GetBitState(3));
            Assert.True(bits.GetBitState(40));
            Assert.Equal(1u << 3, bits.HistoryBitmap1);
            Assert.Equal(1u << 8, bits.HistoryBitmap2);
        }

        [Fact]
        public void HistoryTextGoesThroughComments()
        {
            History history = new History();
            // A new History reads as an empty string, and text set through the property also reads
            // back by name.
            Assert.Equal("", history.HistoryText);
            history.HistoryText = "Baseline corrected";
            Assert.Equal("Baseline corrected", history.HistoryText);
            Assert.Equal("Baseline corrected", history.GetByName("HistoryText"));
        }

        [Fact]
        public void InternalInfoIsFromUserLib()
        {
            // The parameterless constructor sets true and the bool overload sets the given value.
            // The property has no public setter, since GetSetMethod returns null, but it is still
            // readable through GetByName.
            Assert.True(new InternalInfo().isFromUserLib);
            InternalInfo info = new InternalInfo(false);
            Assert.False(info.isFromUserLib);
            Assert.Equal(false, info.GetByName("isFromUserLib"));
            Assert.Null(typeof(InternalInfo).GetProperty("isFromUserLib").GetSetMethod());
        }

        [Fact]
        public void QuantAnswersGradeEachResult()
        {
            ResultsCollection results = new ResultsCollection();
            // Value 12.345 lies inside both 10..15 and 11..13, so it passes. With two decimal
            // digits it prints as 12.35 and the uncertainty 0.0123 as 0.012, and ResultCmdText
            // carries the section's ResultBodyText.
            results.QuantResultsList.Add(QuantAnswerTests.Section("Ethanol", 12.345f, 0.0123f, 10f, 15f, 11f, 13f));

            List<ResultsCollection.MeasAnswers> answers;
            Assert.True(results.GetQuantAnswers(out answers));
            ResultsCollection.MeasAnswers answer = Assert.Single(answers);
            Assert.Equal("Ethanol", answer.NameStr);
            Assert.Equal("12.35", answer.ResultStr);
            Assert.Equal("0.012", answer.UncertaintyStr);
            Assert.Equal("%", answer.UnitStr);
            Assert.Equal("10.00", answer.PassFailLowerStr);
            Assert.Equal("15.00", answer.PassFailUpperStr);
            Assert.Equal("11.00", answer.WarningLowerStr);
            Assert.Equal("13.00", answer.WarningUpperStr);
            Assert.Equal("Pass", answer.PassFailStr);
            Assert.Equal("Pass", answer.UntransPassFailStr);
            Assert.Equal(2, answer.DecimalDigits);
            Assert.Equal("Method", answer.ResultCmdText);
        }

        [Fact]
        public void CalibrationLinesComeFromTheSpectrumStatus()
        {
            // With all five peaks present, each nominal peak gets its own offset line between the
            // Shift line and the end marker; the culture is pinned because the strings use a
            // point.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            UVCollectStatus status = new UVCollectStatus();
            status.MeasuredCalibrationPeaks.Add("261", 260.4);
            status.MeasuredCalibrationPeaks.Add("362", 362.31);
            status.MeasuredCalibrationPeaks.Add("484", 484.40);
            status.MeasuredCalibrationPeaks.Add("529", 529.0);
            status.MeasuredCalibrationPeaks.Add("823", 823.0);

            List<string> lines;
            Assert.True(ResultsCollection.GetWLCalibAndQuant(CalibrationLineTests.Spectrum(status), out lines));
            Assert.Equal(new[] {
                "//WLCalib: Shift \t0.10000\t",
                "//WLCalib: 261S \t0.30000\t",
                "//WLCalib: 362S \t0.10000\t",
                "//WLCalib: 484S \t0.03000\t",
                "//WLCalib: 529S \t0.20000\t",
                "//WLCalib: 823S \t0.20000\t",
                "//QSpecEnd: " }, lines);
        }

        [Fact]
        public void IRSpectraCloneCopiesAxesDataAndParameters()
        {
            IRSpectra spectrum = new IRSpectra();
            IVectorAxis axis;
            spectrum.GetAxisByIndex(1, out axis);
            axis.Values = new double[] { 0.1, 0.5, 0.9 };
            IParamObjectManager manager;
            spectrum.GetParamManager(out manager);
            ((IList)manager).Add(new SpectralInfo { NumScans = 16 });

            IDataVector copy;
            // CloneTo returns true and gives an IRSpectra with two axes: axis 0 typed X, and axis
            // 1 typed Y with equal values. Its SpectralInfo, found by full type name, is a copy
            // and not the original instance.
            Assert.True(spectrum.CloneTo(out copy));
            IRSpectra clone = Assert.IsType<IRSpectra>(copy);
            Assert.Equal(2, clone.NumberOfAxes);
            IVectorAxis cloneAxis;
            clone.GetAxisByIndex(1, out cloneAxis);
            Assert.Equal(DimensionTypes.DIM_Y_AXIS, cloneAxis.DimensionType);
            Assert.Equal(axis.Values, cloneAxis.Values);
            clone.GetAxisByIndex(0, out cloneAxis);
            Assert.Equal(DimensionTypes.DIM_X_AXIS, cloneAxis.DimensionType);
            IParamObjectManager cloneManager;
            clone.GetParamManager(out cloneManager);
            SpectralInfo info = Assert.IsType<SpectralInfo>(cloneManager.GetParamObjectByName("DataContainers.SpectralInfo"));
            Assert.Equal((UInt32)16, info.NumScans);
            Assert.NotSame(((IList)manager)[0], info);
        }
    }
}
