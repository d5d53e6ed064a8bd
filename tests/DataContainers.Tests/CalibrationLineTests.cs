/*
 * Checks the lines ResultsCollection.GetWLCalibAndQuant builds from a spectrum's UVCollectStatus:
 * a Shift line followed by one five-decimal offset line per nominal peak from 261 to 823. It also
 * covers the inputs for which only the end marker comes back.
 */
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

using DataContainers;
using DataVectorInterfaces;
using UVCollectParameters;
using Xunit;

namespace DataContainers.Tests
{
    /// <summary>
    /// ResultsCollection.GetWLCalibAndQuant: nominal peaks, the Shift line and the empty cases.
    /// </summary>
    public class CalibrationLineTests
    {
        /// <summary>
        /// Wraps a status in a fresh IRSpectra; it is added through IList because
        /// IParamObjectManager itself only looks objects up.
        /// </summary>
        internal static IRSpectra Spectrum(UVCollectStatus status)
        {
            IRSpectra spectrum = new IRSpectra();
            IParamObjectManager manager;
            spectrum.GetParamManager(out manager);
            ((IList)manager).Add(status);
            return spectrum;
        }

        [Fact]
        public void MissingOrNonPositivePeakTakesItsNominalValue()
        {
            // The expected strings use "." as the decimal separator, so the culture is pinned to
            // invariant before any formatting happens.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            UVCollectStatus status = new UVCollectStatus();
            // Zero and negative entries count like absent ones, so 261, 362, 484 and 529 all print
            // 0.00000.
            status.MeasuredCalibrationPeaks.Add("261", 0);
            status.MeasuredCalibrationPeaks.Add("362", -1);
            status.MeasuredCalibrationPeaks.Add("823", 822.6);

            List<string> lines;
            Assert.True(ResultsCollection.GetWLCalibAndQuant(Spectrum(status), out lines));
            // Shift = 0 - (0 + 0 + 0.6) / 3
            Assert.Equal("//WLCalib: Shift \t-0.20000\t", lines[0]);
            Assert.Equal("//WLCalib: 261S \t0.00000\t", lines[1]);
            Assert.Equal("//WLCalib: 362S \t0.00000\t", lines[2]);
            Assert.Equal("//WLCalib: 484S \t0.00000\t", lines[3]);
            Assert.Equal("//WLCalib: 529S \t0.00000\t", lines[4]);
            Assert.Equal("//WLCalib: 823S \t0.60000\t", lines[5]);
        }

        [Fact]
        public void WithoutPeaksOnlyTheEndMarkerIsReturned()
        {
            UVCollectStatus noPeaks = new UVCollectStatus();
            noPeaks.MeasuredCalibrationPeaks = null;
            // Covers a null vector, a spectrum with no status, and a status whose peak dictionary
            // is null; each returns false with a non-null list that holds only "//QSpecEnd: ".
            IDataVector[] vectors = { null, new IRSpectra(), Spectrum(noPeaks) };
            foreach (IDataVector vector in vectors)
            {
                List<string> lines;
                Assert.False(ResultsCollection.GetWLCalibAndQuant(vector, out lines));
                Assert.Equal(new[] { "//QSpecEnd: " }, lines);
            }
        }
    }
}
