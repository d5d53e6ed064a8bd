/*
 * Builds a one-section quant result for two components, grades it through
 * ResultsCollection.GetQuantAnswers and prints one tab-separated row per answer. It then fills a
 * UVCollectStatus with measured calibration peaks, attaches it to a new IRSpectra and prints the
 * lines GetWLCalibAndQuant builds from that spectrum. The status has to be in the spectrum's
 * parameter list before GetWLCalibAndQuant runs, since the spectrum is the only input that call
 * receives.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using DataContainers;
using DataVectorInterfaces;
using UVCollectParameters;

namespace SpectrumExample
{
    /// <summary>
    /// Grades two quant results and prints the wavelength-calibration lines of a spectrum.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            // One quant section with two components.
            QuantResultsSection section = new QuantResultsSection();
            // Each per-component list below holds exactly NumResults entries, matched by index:
            // entry 0 is Ethanol, entry 1 Methanol.
            section.NumResults = 2;
            section.ComponentNames = new List<string> { "Ethanol", "Methanol" };
            section.ComponentUnits = new List<string> { "%", "%" };
            section.Values = new List<float> { 12.345f, 3.5f };
            section.Uncertainties = new List<float> { 0.0123f, 0.2f };
            section.DecimalDigits = new List<UInt32> { 2, 1 };
            section.UseLimits = new List<bool> { true, true };
            // By the grading the tests fix, Methanol at 3.5 is above its alarm high of 3 and
            // grades Fail, while Ethanol at 12.345 is inside 10..15 but above its warning high of
            // 12 and grades Warning; a NaN limit prints as an empty string.
            section.AlarmLimitsLow = new List<float> { 10f, float.NaN };
            section.AlarmLimitsHigh = new List<float> { 15f, 3f };
            section.WarningLimitsLow = new List<float> { 11f, float.NaN };
            section.WarningLimitsHigh = new List<float> { 12f, 2f };
            section.ResultBodyText = new List<string> { "Alcohol method", "Alcohol method" };

            ResultsCollection results = new ResultsCollection();
            results.QuantResultsList.Add(section);

            List<ResultsCollection.MeasAnswers> answers;
            results.GetQuantAnswers(out answers);
            Console.WriteLine("Component\tResult\tUncertainty\tAlarm\tWarning\tGrade");
            foreach (ResultsCollection.MeasAnswers answer in answers)
            {
                Console.WriteLine("{0}\t{1} {2}\t+/- {3}\t{4}..{5}\t{6}..{7}\t{8}",
                    answer.NameStr, answer.ResultStr, answer.UnitStr, answer.UncertaintyStr,
                    answer.PassFailLowerStr, answer.PassFailUpperStr,
                    answer.WarningLowerStr, answer.WarningUpperStr, answer.PassFailStr);
            }

            // A spectrum that carries the measured calibration peaks of its collection.
            UVCollectStatus status = new UVCollectStatus();
            // Key "529" is left out; the calibration tests show a missing peak printing a zero
            // offset. The calibration tests also pin the current culture to invariant before
            // comparing strings, which this example does not do.
            status.MeasuredCalibrationPeaks.Add("261", 260.4);
            status.MeasuredCalibrationPeaks.Add("362", 362.31);
            status.MeasuredCalibrationPeaks.Add("484", 484.40);
            status.MeasuredCalibrationPeaks.Add("823", 823.0);

            IRSpectra spectrum = new IRSpectra();
            IParamObjectManager manager;
            // IParamObjectManager only offers a lookup, so the status is added through the
            // manager's IList view.
            spectrum.GetParamManager(out manager);
            ((IList)manager).Add(status);

            List<String> lines;
            bool found = ResultsCollection.GetWLCalibAndQuant(spectrum, out lines);
            Console.WriteLine();
            Console.WriteLine("Calibration found: {0}", found);
            foreach (String line in lines)
            {
                Console.WriteLine(line);
            }
        }
    }
}
